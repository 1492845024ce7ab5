/*
 * Binds SelectTrigger for Lua through SLua. Two callbacks forward select and deselect event data
 * from Lua to the component. Two property pairs read and replace its onSelectHandler and
 * onDeselectHandler TriggerEvent fields. Every callback takes the instance from slot 1 and any
 * argument from slot 2, pushes true first as a success flag, and sends exceptions through error.
 * reg fills the "SelectTrigger" type table and creates its metatable with MonoBehaviour as parent
 * and no constructor.
 */
using SLua;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;

[Preserve]
public class Lua_SelectTrigger : LuaObject {
	/// <summary>
	/// Delegate cache filled lazily by reg and reused on later registrations.
	/// </summary>
	static LuaCSFunction onSelectFunction;
	static LuaCSFunction onDeselectFunction;
	static LuaCSFunction getOnSelectHandlerFunction;
	static LuaCSFunction setOnSelectHandlerFunction;
	static LuaCSFunction getOnDeselectHandlerFunction;
	static LuaCSFunction setOnDeselectHandlerFunction;
	public Lua_SelectTrigger() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int OnSelect(IntPtr l) {
		try {
			var self=(SelectTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData a1;
			// The event data is the first argument after the instance. Lua may pass any
			// BaseEventData it holds.
			checkType(l,2,out a1);
			self.OnSelect(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int OnDeselect(IntPtr l) {
		try {
			var self=(SelectTrigger)checkSelf(l);
			UnityEngine.EventSystems.BaseEventData a1;
			checkType(l,2,out a1);
			self.OnDeselect(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_onSelectHandler(IntPtr l) {
		try {
			var self=(SelectTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onSelectHandler);
			// The success flag plus the TriggerEvent make two return values.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_onSelectHandler(IntPtr l) {
		try {
			var self=(SelectTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l,2,out v);
			// Assigning replaces the whole TriggerEvent. Listeners on the previous object are no
			// longer reached through this field.
			self.onSelectHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_onDeselectHandler(IntPtr l) {
		try {
			var self=(SelectTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onDeselectHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_onDeselectHandler(IntPtr l) {
		try {
			var self=(SelectTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l,2,out v);
			// Same replace-not-merge rule as onSelectHandler.
			self.onDeselectHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SelectTrigger");
		addMember(l,onSelectFunction==null ? onSelectFunction=new LuaCSFunction(OnSelect) : onSelectFunction);
		addMember(l,onDeselectFunction==null ? onDeselectFunction=new LuaCSFunction(OnDeselect) : onDeselectFunction);
		// The name, getter, setter and true register onSelectHandler as a readable and writable
		// instance property.
		addMember(l,"onSelectHandler",getOnSelectHandlerFunction==null ? getOnSelectHandlerFunction=new LuaCSFunction(get_onSelectHandler) : getOnSelectHandlerFunction,setOnSelectHandlerFunction==null ? setOnSelectHandlerFunction=new LuaCSFunction(set_onSelectHandler) : setOnSelectHandlerFunction,true);
		addMember(l,"onDeselectHandler",getOnDeselectHandlerFunction==null ? getOnDeselectHandlerFunction=new LuaCSFunction(get_onDeselectHandler) : getOnDeselectHandlerFunction,setOnDeselectHandlerFunction==null ? setOnDeselectHandlerFunction=new LuaCSFunction(set_onDeselectHandler) : setOnDeselectHandlerFunction,true);
		// With no constructor passed, Lua can only work with SelectTrigger instances that it
		// obtains from elsewhere.
		createTypeMetatable(l,null,typeof(SelectTrigger),typeof(UnityEngine.MonoBehaviour));
	}
}
