/*
 * Gives Lua static access to Utils.DebugFlagUtils. SetFlag passes a string and a boolean to the C#
 * method. GetFlag passes a string and returns its result after the success flag, so a Lua caller
 * reads two values.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_DebugFlagUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetFlag_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			Utils.DebugFlagUtils.SetFlag(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetFlag_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Utils.DebugFlagUtils.GetFlag(a1);
			pushValue(l,true);
			pushValue(l,ret);
			// Two values are returned: the success flag and GetFlag's result.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.DebugFlagUtils");
		addMember(l,SetFlag_s);
		addMember(l,GetFlag_s);
		createTypeMetatable(l,null, typeof(Utils.DebugFlagUtils));
	}
}
