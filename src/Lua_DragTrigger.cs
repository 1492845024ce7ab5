/*
 * Exposes a DragTrigger to Lua: its three drag methods, called with pointer event data, and
 * read-write onDrag, onEndDrag and onBeginDrag fields, each holding an EventTrigger.TriggerEvent.
 * Every callback takes the component from stack slot 1 and any argument from slot 2. It returns
 * true first, followed by the field value for getters. A thrown exception is caught and handed to
 * error, so it reaches Lua as an error rather than escaping into native code. reg links the type
 * to the UIBehaviour binding for inherited members.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DragTrigger : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// The argument must convert to PointerEventData; a wrong type throws and the drag
			// method is not called.
			checkType(l,2,out a1);
			self.OnDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnEndDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnEndDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnBeginDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			checkType(l,2,out a1);
			self.OnBeginDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			pushValue(l,true);
			// Pushes the TriggerEvent held in the field, so Lua gets the event object itself to
			// work with.
			pushValue(l,self.onDrag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			// This swaps the whole TriggerEvent object in the field; it does not add a listener to
			// the one already there.
			checkType(l,2,out v);
			self.onDrag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onEndDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onEndDrag);
			// Returns the success flag and the end-of-drag event object.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onEndDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l,2,out v);
			// As with onDrag, the onEndDrag field is replaced outright by the value from slot 2.
			self.onEndDrag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onBeginDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.onBeginDrag);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onBeginDrag(IntPtr l) {
		try {
			DragTrigger self=(DragTrigger)checkSelf(l);
			UnityEngine.EventSystems.EventTrigger.TriggerEvent v;
			checkType(l,2,out v);
			// Replaces onBeginDrag with the TriggerEvent passed from Lua.
			self.onBeginDrag=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DragTrigger");
		addMember(l,OnDrag);
		addMember(l,OnEndDrag);
		addMember(l,OnBeginDrag);
		addMember(l,"onDrag",get_onDrag,set_onDrag,true);
		addMember(l,"onEndDrag",get_onEndDrag,set_onEndDrag,true);
		addMember(l,"onBeginDrag",get_onBeginDrag,set_onBeginDrag,true);
		// The parent is UIBehaviour rather than MonoBehaviour, so inherited lookups go through
		// that binding.
		createTypeMetatable(l,null, typeof(DragTrigger),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
