/*
 * Exposes four delegate fields of a UsualEmoticon component to Lua as write-only members. reg
 * attaches one setter per field to the type table, and the metatable chains to MonoBehaviour. Each
 * setter reads the component from stack slot 1 and a delegate from slot 2, then assigns it, adds
 * it or removes it.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_UsualEmoticon : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pointerDownHandler(System.IntPtr l) {
		try {
			UsualEmoticon self=(UsualEmoticon)checkSelf(l);
			System.Action<UnityEngine.EventSystems.PointerEventData> v;
			// checkDelegate fills v from slot 2 and returns op. 0 replaces the handler, 1 adds v
			// to the invocation list, and 2 removes v from it. Any other op leaves the field
			// unchanged but still pushes true.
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
			// The one pushed true is the whole result, which matches the return count of 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error turns the exception into a Lua error result. For example, a failed cast in
			// checkSelf throws when slot 1 is not a UsualEmoticon.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pointerDragHandler(System.IntPtr l) {
		try {
			UsualEmoticon self=(UsualEmoticon)checkSelf(l);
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
			UsualEmoticon self=(UsualEmoticon)checkSelf(l);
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
			UsualEmoticon self=(UsualEmoticon)checkSelf(l);
			System.Action v;
			// This takes a parameterless Action, but the op dispatch is the same as for the
			// pointer handlers.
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
		getTypeTable(l,"UsualEmoticon");
		// The getter is null, so only the setter is registered.
		addMember(l,"pointerDownHandler",null,set_pointerDownHandler,true);
		addMember(l,"pointerDragHandler",null,set_pointerDragHandler,true);
		addMember(l,"pointerUpHandler",null,set_pointerUpHandler,true);
		addMember(l,"pointerPressed",null,set_pointerPressed,true);
		// No constructor function is passed, so reg gives Lua no way to build a UsualEmoticon.
		createTypeMetatable(l,null, typeof(UsualEmoticon),typeof(UnityEngine.MonoBehaviour));
	}
}
