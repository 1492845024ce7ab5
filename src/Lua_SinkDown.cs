/*
 * Exposes three float fields of a SinkDown component to Lua through SLua as read-write instance
 * properties. Each wrapper takes the instance from the Lua stack with checkSelf, pushes true as a
 * success flag, and returns how many values it pushed. Any exception goes to error rather than
 * escaping into native code. reg installs the accessors into the SinkDown type table and then
 * builds its metatable.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_SinkDown : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Delay(IntPtr l) {
		try {
			SinkDown self=(SinkDown)checkSelf(l);
			pushValue(l,true);
			// Getters return 2 values: the success flag, then the field value.
			pushValue(l,self.Delay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Delay(IntPtr l) {
		try {
			SinkDown self=(SinkDown)checkSelf(l);
			System.Single v;
			// Index 1 holds the object, so the new value is read from index 2.
			checkType(l,2,out v);
			self.Delay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SinkDistance(IntPtr l) {
		try {
			SinkDown self=(SinkDown)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SinkDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SinkDistance(IntPtr l) {
		try {
			SinkDown self=(SinkDown)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.SinkDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SinkSpeed(IntPtr l) {
		try {
			SinkDown self=(SinkDown)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SinkSpeed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_SinkSpeed(IntPtr l) {
		try {
			SinkDown self=(SinkDown)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.SinkSpeed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SinkDown");
		addMember(l,"Delay",get_Delay,set_Delay,true);
		addMember(l,"SinkDistance",get_SinkDistance,set_SinkDistance,true);
		addMember(l,"SinkSpeed",get_SinkSpeed,set_SinkSpeed,true);
		// Runs after all addMember calls so the metatable covers them, with MonoBehaviour named as
		// the base type.
		createTypeMetatable(l,null, typeof(SinkDown),typeof(UnityEngine.MonoBehaviour));
	}
}
