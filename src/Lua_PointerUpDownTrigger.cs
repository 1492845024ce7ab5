/*
 * Binds PointerUpDownTrigger for Lua. OnPointerDown and OnPointerUp can be called with a
 * PointerEventData, and the down and up TriggerEvent handlers can be read and replaced. The
 * focusHandler and pauseHandler delegates, of type Action<bool>, can be set, added to or removed
 * from, but not read. Instance calls take the component at index 1 and their argument at index 2,
 * and each pushes true ahead of any value. MonoBehaviour is registered as the parent type, and no
 * constructor is bound.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_PointerUpDownTrigger : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnPointerDown(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnPointerDown(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnPointerUp(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnPointerUp(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onPointerDownHandler(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onPointerDownHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onPointerDownHandler(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			// Replaces the whole TriggerEvent, so listeners on the old object are not carried over
			// by this setter.
			checkType(l,2,out v);
			self.onPointerDownHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onPointerUpHandler(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onPointerUpHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onPointerUpHandler(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l,2,out v);
			self.onPointerUpHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_focusHandler(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			System.Action<System.Boolean> v;
			// checkDelegate converts the Lua value at index 2 and returns an op code. A code of 0
			// replaces every listener with v, 1 appends v with +=, and 2 removes it with -=. Any
			// other code changes nothing, but true is still pushed.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.focusHandler=v;
			else if(op==1) self.focusHandler+=v;
			else if(op==2) self.focusHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pauseHandler(IntPtr l) {
		try {
			PointerUpDownTrigger self=(PointerUpDownTrigger)checkSelf(l);
			System.Action<System.Boolean> v;
			// Uses the same op-code handling as set_focusHandler, applied to pauseHandler.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.pauseHandler=v;
			else if(op==1) self.pauseHandler+=v;
			else if(op==2) self.pauseHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static LuaCSFunction s_OnPointerDown=new LuaCSFunction(OnPointerDown);
	static LuaCSFunction s_OnPointerUp=new LuaCSFunction(OnPointerUp);
	static LuaCSFunction s_get_onPointerDownHandler=new LuaCSFunction(get_onPointerDownHandler);
	static LuaCSFunction s_set_onPointerDownHandler=new LuaCSFunction(set_onPointerDownHandler);
	static LuaCSFunction s_get_onPointerUpHandler=new LuaCSFunction(get_onPointerUpHandler);
	static LuaCSFunction s_set_onPointerUpHandler=new LuaCSFunction(set_onPointerUpHandler);
	/// <summary>
	/// These delegates are built once and held in static fields, so reg passes the same objects
	/// each time it runs.
	/// </summary>
	static LuaCSFunction s_set_focusHandler=new LuaCSFunction(set_focusHandler);
	static LuaCSFunction s_set_pauseHandler=new LuaCSFunction(set_pauseHandler);
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PointerUpDownTrigger");
		addMember(l,s_OnPointerDown);
		addMember(l,s_OnPointerUp);
		addMember(l,"onPointerDownHandler",s_get_onPointerDownHandler,s_set_onPointerDownHandler,true);
		addMember(l,"onPointerUpHandler",s_get_onPointerUpHandler,s_set_onPointerUpHandler,true);
		// The null getters make focusHandler and pauseHandler write-only from Lua.
		addMember(l,"focusHandler",null,s_set_focusHandler,true);
		addMember(l,"pauseHandler",null,s_set_pauseHandler,true);
		createTypeMetatable(l,null, typeof(PointerUpDownTrigger),typeof(UnityEngine.MonoBehaviour));
	}
}
