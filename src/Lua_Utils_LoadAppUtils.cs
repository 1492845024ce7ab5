/*
 * Exposes Utils.LoadAppUtils to Lua: a static GetInstance, plus BeginLoadApp and GetCDNRedirect,
 * which read their object from slot 1 through checkSelf. No Lua constructor is registered, so the
 * instance methods need an object obtained elsewhere, such as from GetInstance.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_LoadAppUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetInstance_s(IntPtr l) {
		try {
			var ret=Utils.LoadAppUtils.GetInstance();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int BeginLoadApp(IntPtr l) {
		try {
			// If slot 1 holds the wrong kind of object, the cast throws and the catch reports the
			// exception through error.
			Utils.LoadAppUtils self=(Utils.LoadAppUtils)checkSelf(l);
			self.BeginLoadApp();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetCDNRedirect(IntPtr l) {
		try {
			Utils.LoadAppUtils self=(Utils.LoadAppUtils)checkSelf(l);
			var ret=self.GetCDNRedirect();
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
		getTypeTable(l,"Utils.LoadAppUtils");
		addMember(l,GetInstance_s);
		addMember(l,BeginLoadApp);
		addMember(l,GetCDNRedirect);
		createTypeMetatable(l,null, typeof(Utils.LoadAppUtils),typeof(UnityEngine.MonoBehaviour));
	}
}
