/*
 * Exposes the AutoDestroy MonoBehaviour to Lua through SLua. reg registers OnCompleteDestroy plus
 * the time and autoDestroy members, with MonoBehaviour as the parent type. Each callback takes the
 * component from slot 1. Getters return a true status and the value, the method and setters return
 * only the status, and exceptions go to error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_AutoDestroy : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"AutoDestroy");
		addMember(l,OnCompleteDestroy);
		addMember(l,"time",get_time,set_time,true);
		addMember(l,"autoDestroy",get_autoDestroy,set_autoDestroy,true);
		createTypeMetatable(l,null, typeof(AutoDestroy),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnCompleteDestroy(IntPtr l) {
		try {
			AutoDestroy self=(AutoDestroy)checkSelf(l);
			// Runs on the component Lua passed as self; Lua gets back only the true status.
			self.OnCompleteDestroy();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_time(IntPtr l) {
		try {
			AutoDestroy self=(AutoDestroy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.time);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_time(IntPtr l) {
		try {
			AutoDestroy self=(AutoDestroy)checkSelf(l);
			float v;
			// time is read as a float from slot 2 with no range check, so zero or negative values
			// are stored as given.
			checkType(l,2,out v);
			self.time=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_autoDestroy(IntPtr l) {
		try {
			AutoDestroy self=(AutoDestroy)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.autoDestroy);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_autoDestroy(IntPtr l) {
		try {
			AutoDestroy self=(AutoDestroy)checkSelf(l);
			bool v;
			// autoDestroy takes a Lua boolean through the bool overload of checkType.
			checkType(l,2,out v);
			self.autoDestroy=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
