/*
 * Lets Lua drive a ZoomTrigger UI component. The three pointer wrappers pass a PointerEventData
 * from argument 2 straight to the component. GetPointersCount returns its int result. zoomHandler
 * accepts Lua functions as an Action<float>, and onDrag exposes a TriggerEvent for reading and
 * replacing. The metatable names UIBehaviour as the parent type.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_ZoomTrigger : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int OnPointerDown(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self=(ZoomTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// Calling this from Lua invokes the component's handler directly with whatever event
			// object the script passes.
			checkType(l,2,out a1);
			self.OnPointerDown(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int OnPointerUp(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self=(ZoomTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnPointerUp(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int OnDrag(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self=(ZoomTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int GetPointersCount(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self=(ZoomTrigger)checkSelf(l);
			// The count is pushed after the success flag, so Lua receives a single integer result.
			int ret=self.GetPointersCount();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_zoomHandler(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self=(ZoomTrigger)checkSelf(l);
			System.Action<System.Single> v;
			// checkDelegate wraps the Lua function in argument 2 and reports in op how it was
			// given: 0 replaces the handler, 1 adds it and 2 removes it. For any other op,
			// zoomHandler is left unchanged, yet success is still reported.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.zoomHandler=v;
			else if(op==1) self.zoomHandler+=v;
			else if(op==2) self.zoomHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_onDrag(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self = (ZoomTrigger)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.onDrag);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_onDrag(System.IntPtr l)
	{
		try
		{
			ZoomTrigger self = (ZoomTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l, 2, out v);
			// Assignment swaps the whole TriggerEvent object, so listeners added to the previous
			// one are no longer reached through this field.
			self.onDrag = v;
			pushValue(l, true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ZoomTrigger");
		addMember(l,OnPointerDown);
		addMember(l,OnPointerUp);
		addMember(l,OnDrag);
		addMember(l,GetPointersCount);
		// zoomHandler has only a setter, so Lua can assign, add or remove handlers but cannot read
		// the current delegate.
		addMember(l,"zoomHandler",null,set_zoomHandler,true);
		addMember(l,"onDrag",get_onDrag,set_onDrag,true);
		createTypeMetatable(l,null, typeof(ZoomTrigger),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
