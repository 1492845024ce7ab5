/*
 * Binds the same four delegate fields for a UsualExpression component, so Lua scripts can assign,
 * add or remove them. None of them can be read back. reg registers the setters with null getters
 * and links the metatable to MonoBehaviour for inherited members. Every setter follows the same
 * path: cast slot 1 to the component, read slot 2 as a delegate, then apply it according to op.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UsualExpression : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pointerDownHandler(System.IntPtr l) {
		try {
			UsualExpression self=(UsualExpression)checkSelf(l);
			System.Action<UnityEngine.EventSystems.PointerEventData> v;
			// op selects the change: 0 overwrites the current handler, 1 combines v with it, and 2
			// takes v out. Other values change nothing.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) {
				self.pointerDownHandler=v;
			}
			else if(op==1) {
				self.pointerDownHandler+=v;
			}
			else if(op==2) {
				self.pointerDownHandler-=v;
			}
			// Success is signalled by a lone true, which is why 1 is returned.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// Any exception, including an invalid cast of slot 1, is reported to Lua through error
			// and not propagated into native code.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pointerDragHandler(System.IntPtr l) {
		try {
			UsualExpression self=(UsualExpression)checkSelf(l);
			System.Action<UnityEngine.EventSystems.PointerEventData> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) {
				self.pointerDragHandler=v;
			}
			else if(op==1) {
				self.pointerDragHandler+=v;
			}
			else if(op==2) {
				self.pointerDragHandler-=v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pointerUpHandler(System.IntPtr l) {
		try {
			UsualExpression self=(UsualExpression)checkSelf(l);
			System.Action<UnityEngine.EventSystems.PointerEventData> v;
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) {
				self.pointerUpHandler=v;
			}
			else if(op==1) {
				self.pointerUpHandler+=v;
			}
			else if(op==2) {
				self.pointerUpHandler-=v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pointerPressed(System.IntPtr l) {
		try {
			UsualExpression self=(UsualExpression)checkSelf(l);
			System.Action v;
			// The handler here takes no arguments, so v is a plain Action. The 0/1/2 handling is
			// the same as above.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) {
				self.pointerPressed=v;
			}
			else if(op==1) {
				self.pointerPressed+=v;
			}
			else if(op==2) {
				self.pointerPressed-=v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"UsualExpression");
		// null in the getter position makes each member settable only.
		addMember(l,"pointerDownHandler",null,set_pointerDownHandler,true);
		addMember(l,"pointerDragHandler",null,set_pointerDragHandler,true);
		addMember(l,"pointerUpHandler",null,set_pointerUpHandler,true);
		addMember(l,"pointerPressed",null,set_pointerPressed,true);
		// The constructor is null here, unlike bindings that supply one.
		createTypeMetatable(l,null, typeof(UsualExpression),typeof(UnityEngine.MonoBehaviour));
	}
}
