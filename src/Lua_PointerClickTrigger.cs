/*
 * Makes PointerClickTrigger usable from Lua. Scripts can call OnPointerClick directly with a
 * PointerEventData, and they can read or replace the onPointerClickHandler TriggerEvent. Each call
 * takes the component from index 1 and any argument from index 2, pushes true first, and routes
 * exceptions to error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_PointerClickTrigger : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnPointerClick(IntPtr l) {
		try {
			PointerClickTrigger self=(PointerClickTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnPointerClick(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onPointerClickHandler(IntPtr l) {
		try {
			PointerClickTrigger self=(PointerClickTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onPointerClickHandler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onPointerClickHandler(IntPtr l) {
		try {
			PointerClickTrigger self=(PointerClickTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l,2,out v);
			// This replaces the whole TriggerEvent object, so listeners registered on the previous
			// one are not carried over.
			self.onPointerClickHandler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static LuaCSFunction s_OnPointerClick=new LuaCSFunction(OnPointerClick);
	static LuaCSFunction s_get_onPointerClickHandler=new LuaCSFunction(get_onPointerClickHandler);
	static LuaCSFunction s_set_onPointerClickHandler=new LuaCSFunction(set_onPointerClickHandler);
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PointerClickTrigger");
		addMember(l,s_OnPointerClick);
		addMember(l,"onPointerClickHandler",s_get_onPointerClickHandler,s_set_onPointerClickHandler,true);
		// No constructor is bound, and UnityEngine.MonoBehaviour is passed as the parent type.
		createTypeMetatable(l,null, typeof(PointerClickTrigger),typeof(UnityEngine.MonoBehaviour));
	}
}
