/*
 * Exposes ResUpdater.ResDumper to Lua. reg builds the type table, adds the static Dump as a
 * member, and installs constructor as the type's constructor, so reg must run before Lua scripts
 * use the type.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_ResUpdater_ResDumper : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			ResUpdater.ResDumper o;
			o=new ResUpdater.ResDumper();
			pushValue(l,true);
			pushValue(l,o);
			// Two values go back to Lua: the success flag true, then the new instance.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Dump_s(IntPtr l) {
		try {
			ResUpdater.ResDumper.Dump();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ResUpdater.ResDumper");
		System.IntPtr _global_s_Dump_s = l;
		// The delegate is created once and kept in a static field, so later reg calls reuse it
		// instead of creating a new one.
		if ((object)dumpFunction == null)
			dumpFunction = Dump_s;
		addMember(_global_s_Dump_s, dumpFunction);
		System.IntPtr _global_cr_l = l;
		if ((object)constructorFunction == null)
			constructorFunction = constructor;
		createTypeMetatable(_global_cr_l, constructorFunction, typeof(ResUpdater.ResDumper));
	}
	static LuaCSFunction dumpFunction;
	static LuaCSFunction constructorFunction;
}
