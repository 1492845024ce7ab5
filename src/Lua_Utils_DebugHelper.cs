/*
 * Exposes Utils.DebugHelper.GetPath to Lua: it reads a GameObject from slot 1 and returns true
 * followed by whatever GetPath returns, and reg registers it with no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_DebugHelper : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPath_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			var ret=Utils.DebugHelper.GetPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.DebugHelper");
		addMember(l,GetPath_s);
		createTypeMetatable(l,null, typeof(Utils.DebugHelper));
	}
}
