/*
 * Exposes two static PlayMovie calls to Lua: playmovie takes one string from stack index 1, and
 * vibrate takes no arguments. Each pushes true on success, and no constructor is registered.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_PlayMovie : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int playmovie_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			PlayMovie.playmovie(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int vibrate_s(IntPtr l) {
		try {
			PlayMovie.vibrate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static LuaCSFunction s_playmovie_s=new LuaCSFunction(playmovie_s);
	static LuaCSFunction s_vibrate_s=new LuaCSFunction(vibrate_s);
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Both members go into the table opened by getTypeTable, before createTypeMetatable builds
		// the type.
		getTypeTable(l,"PlayMovie");
		addMember(l,s_playmovie_s);
		addMember(l,s_vibrate_s);
		createTypeMetatable(l,null, typeof(PlayMovie));
	}
}
