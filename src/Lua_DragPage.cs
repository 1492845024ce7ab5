/*
 * Exposes a DragPage component to Lua: two drag handlers that forward pointer events, read-write
 * pageCount, curPage and dragThreshold, and a write-only onPageChanged callback. Each callback
 * takes the component from stack slot 1 and any argument from slot 2. It then pushes true ahead of
 * any result, so a normal return can be told apart from a caught exception, which error turns into
 * an error return. reg builds the type table, and the metatable sends any member not found here on
 * to the MonoBehaviour binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DragPage : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnBeginDrag(IntPtr l) {
		try {
			// checkSelf reads the receiver at stack index 1; a nil or wrongly typed receiver
			// throws and ends in the catch below.
			DragPage self=(DragPage)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// The pointer event data is the second Lua argument, as in obj:OnBeginDrag(eventData).
			checkType(l,2,out a1);
			self.OnBeginDrag(a1);
			pushValue(l,true);
			// The count is 1 because only the success flag goes back; OnBeginDrag's own result is
			// not pushed.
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
			DragPage self=(DragPage)checkSelf(l);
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
	static public int get_pageCount(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pageCount);
			// Two values: the success flag first, then the page count itself.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pageCount(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			System.Int32 v;
			// A Lua value that can't be read as an Int32 throws here, before the field is touched.
			checkType(l,2,out v);
			self.pageCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_curPage(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curPage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_curPage(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.curPage=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_dragThreshold(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dragThreshold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_dragThreshold(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.dragThreshold=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onPageChanged(IntPtr l) {
		try {
			DragPage self=(DragPage)checkSelf(l);
			System.Action<System.Int32> v;
			// The returned op picks how the Lua function is applied. 0 replaces the current
			// handler, 1 adds it and 2 removes it. Any other value leaves onPageChanged unchanged
			// but still reports success.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.onPageChanged=v;
			else if(op==1) self.onPageChanged+=v;
			else if(op==2) self.onPageChanged-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DragPage");
		addMember(l,OnBeginDrag);
		addMember(l,OnEndDrag);
		addMember(l,"pageCount",get_pageCount,set_pageCount,true);
		addMember(l,"curPage",get_curPage,set_curPage,true);
		addMember(l,"dragThreshold",get_dragThreshold,set_dragThreshold,true);
		// There is no getter, so scripts can assign or combine onPageChanged but can't read it
		// back.
		addMember(l,"onPageChanged",null,set_onPageChanged,true);
		// No constructor is passed, so scripts can't create a DragPage through this binding and
		// only work with existing components.
		createTypeMetatable(l,null, typeof(DragPage),typeof(UnityEngine.MonoBehaviour));
	}
}
