/*
 * Exposes the static Utils.ClientLogger calls to Lua. Only newlog, appendKV and updateConfirm take
 * arguments: one string, two strings and a boolean. The other thirteen wrappers take none and just
 * forward the call. None returns anything to Lua beyond the success flag. These wrappers keep no
 * state of their own, so any link between calls such as newlog, appendKV and sendLog is held by
 * Utils.ClientLogger.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_ClientLogger : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int newlog_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Utils.ClientLogger.newlog(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception from reading the argument or from the call lands here and is passed to
			// error, whose result becomes the count of values returned.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int appendKV_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// The first Lua argument becomes a1 and the second a2, and they are passed to appendKV
			// in that order.
			Utils.ClientLogger.appendKV(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int sendLog_s(IntPtr l) {
		try {
			// No arguments are read, so extra Lua arguments are ignored.
			Utils.ClientLogger.sendLog();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int updateStart_s(IntPtr l) {
		try {
			// Like the wrappers that follow, this one forwards a call that takes no arguments and
			// returns only the success flag, a count of 1.
			Utils.ClientLogger.updateStart();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int acceptResUpdate_s(IntPtr l) {
		try {
			Utils.ClientLogger.acceptResUpdate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int updateCompleted_s(IntPtr l) {
		try {
			Utils.ClientLogger.updateCompleted();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int updateConfirm_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			// The boolean in slot 1 is the only input to updateConfirm.
			Utils.ClientLogger.updateConfirm(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StartGameLog_s(IntPtr l) {
		try {
			Utils.ClientLogger.StartGameLog();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LuaInitLog_s(IntPtr l) {
		try {
			Utils.ClientLogger.LuaInitLog();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ServerListLog_s(IntPtr l) {
		try {
			Utils.ClientLogger.ServerListLog();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AppResEnd_s(IntPtr l) {
		try {
			Utils.ClientLogger.AppResEnd();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AppResOk_s(IntPtr l) {
		try {
			Utils.ClientLogger.AppResOk();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GameAppResOk_s(IntPtr l) {
		try {
			Utils.ClientLogger.GameAppResOk();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LuaZipEndOne_s(IntPtr l) {
		try {
			// The three LuaZipEnd wrappers differ only in which ClientLogger method they call.
			Utils.ClientLogger.LuaZipEndOne();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LuaZipEndTwo_s(IntPtr l) {
		try {
			Utils.ClientLogger.LuaZipEndTwo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LuaZipEndThree_s(IntPtr l) {
		try {
			Utils.ClientLogger.LuaZipEndThree();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.ClientLogger");
		// Each addMember call exposes one wrapper on the Utils.ClientLogger table; a wrapper left
		// out of this list cannot be reached from Lua.
		addMember(l,newlog_s);
		addMember(l,appendKV_s);
		addMember(l,sendLog_s);
		addMember(l,updateStart_s);
		addMember(l,acceptResUpdate_s);
		addMember(l,updateCompleted_s);
		addMember(l,updateConfirm_s);
		addMember(l,StartGameLog_s);
		addMember(l,LuaInitLog_s);
		addMember(l,ServerListLog_s);
		addMember(l,AppResEnd_s);
		addMember(l,AppResOk_s);
		addMember(l,GameAppResOk_s);
		addMember(l,LuaZipEndOne_s);
		addMember(l,LuaZipEndTwo_s);
		addMember(l,LuaZipEndThree_s);
		// With a null constructor, Lua cannot create Utils.ClientLogger instances through this
		// binding and can only call the static members registered above.
		createTypeMetatable(l,null, typeof(Utils.ClientLogger));
	}
}
