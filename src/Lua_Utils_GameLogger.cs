/*
 * Exposes the static logging calls and two static boolean flags of Utils.GameLogger to Lua. Each
 * wrapper reads its arguments from the Lua stack and calls the static member. It then pushes true
 * as a success flag, followed by any result, and returns the count of values it pushed. Any
 * exception is handed to error instead. reg builds the type table, adds the three log functions
 * and the IsInfo and IsPool properties, then creates the metatable with no constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_GameLogger : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogInfo_s(IntPtr l) {
		try {
			System.String a1;
			// LogInfo takes two strings, from slots 1 and 2; LogWarning and LogError below take
			// only one.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			Utils.GameLogger.LogInfo(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogWarning_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Utils.GameLogger.LogWarning(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LogError_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Utils.GameLogger.LogError(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsInfo(IntPtr l) {
		try {
			// Returns 2 values: the success flag, then the current flag value.
			pushValue(l,true);
			pushValue(l,Utils.GameLogger.IsInfo);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsInfo(IntPtr l) {
		try {
			System.Boolean v;
			// The log functions read their arguments from slot 1 onward, but the setters read the
			// new value from slot 2.
			checkType(l,2,out v);
			Utils.GameLogger.IsInfo=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsPool(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Utils.GameLogger.IsPool);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsPool(IntPtr l) {
		try {
			System.Boolean v;
			checkType(l,2,out v);
			Utils.GameLogger.IsPool=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.GameLogger");
		addMember(l,LogInfo_s);
		addMember(l,LogWarning_s);
		addMember(l,LogError_s);
		// The final false registers IsInfo and IsPool as static properties, each pairing its
		// getter with its setter.
		addMember(l,"IsInfo",get_IsInfo,set_IsInfo,false);
		addMember(l,"IsPool",get_IsPool,set_IsPool,false);
		// A null constructor gives Lua no way to create a GameLogger, so only the static members
		// are reachable.
		createTypeMetatable(l,null, typeof(Utils.GameLogger));
	}
}
