/*
 * Exposes ScrollPage members to Lua through SLua. Each static callback takes the Lua state and
 * reads the ScrollPage instance from stack slot 1 with checkSelf. It reads any argument from slot
 * 2, then calls or assigns the matching member. It pushes true as a leading success flag before
 * any result. Exceptions are caught inside each callback and handed to error, so a failure goes
 * back to Lua instead of leaving the callback. reg has to run to build the "ScrollPage" type
 * table; it adds each callback and creates the metatable with MonoBehaviour as parent and no
 * constructor.
 */
using SLua;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Scripting;
using UnityEngine.UI;
using System.Collections.Generic;

[Preserve]
public class Lua_ScrollPage : LuaObject {
	/// <summary>
	/// Static cache of the delegates given to addMember. reg creates each one the first time it
	/// runs and reuses it after that, and the static field keeps the delegate referenced.
	/// </summary>
	static LuaCSFunction listPageValueInitFunction;
	static LuaCSFunction updateTabsFunction;
	static LuaCSFunction onBeginDragFunction;
	static LuaCSFunction onDragFunction;
	static LuaCSFunction onEndDragFunction;
	static LuaCSFunction setStartPageFunction;
	static LuaCSFunction getImageTabsFunction;
	static LuaCSFunction setImageTabsFunction;
	static LuaCSFunction getSmootingFunction;
	static LuaCSFunction setSmootingFunction;
	static LuaCSFunction setOnDragBeginHandlerFunction;
	public Lua_ScrollPage() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int ListPageValueInit(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			self.ListPageValueInit();
			// The returned count includes the leading true, so a method with no result of its own
			// returns 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int UpdateTabs(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			System.Int32 a1;
			// Slot 2 holds the first argument after the instance. If the value can't be converted
			// to Int32 and an exception is raised here, it is reported through the catch below.
			checkType(l,2,out a1);
			self.UpdateTabs(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	public static int OnBeginDrag(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			// All three drag callbacks read a PointerEventData from slot 2 in the same way. This
			// lets Lua drive the drag sequence by hand with event data it already holds.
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
	[Preserve]
	public static int OnDrag(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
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
	[Preserve]
	public static int OnEndDrag(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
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
	[Preserve]
	public static int SetStartPage(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			self.SetStartPage();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_ImageTabs(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			// Getters push the success flag first and the value second, so they return 2 and not
			// 1.
			pushValue(l,true);
			pushValue(l,self.ImageTabs);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_ImageTabs(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.RectTransform> v;
			checkType(l,2,out v);
			// The whole list reference is replaced; the old list is no longer reachable through
			// ImageTabs.
			self.ImageTabs=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_smooting(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.smooting);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_smooting(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.smooting=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_OnDragBeginHandler(IntPtr l) {
		try {
			var self=(ScrollPage)checkSelf(l);
			System.Action<System.Int32> v;
			// checkDelegate returns an op code for how Lua supplied the delegate. A code of 0
			// replaces the handler, 1 adds v to the invocation list, and 2 removes it. Any other
			// code leaves the handler as it was but still pushes true.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.OnDragBeginHandler=v;
			else if(op==1) self.OnDragBeginHandler+=v;
			else if(op==2) self.OnDragBeginHandler-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScrollPage");
		// Members added without a name are methods. The ones that take a name plus getter, setter
		// and true below are instance properties.
		addMember(l,listPageValueInitFunction==null ? listPageValueInitFunction=new LuaCSFunction(ListPageValueInit) : listPageValueInitFunction);
		addMember(l,updateTabsFunction==null ? updateTabsFunction=new LuaCSFunction(UpdateTabs) : updateTabsFunction);
		addMember(l,onBeginDragFunction==null ? onBeginDragFunction=new LuaCSFunction(OnBeginDrag) : onBeginDragFunction);
		addMember(l,onDragFunction==null ? onDragFunction=new LuaCSFunction(OnDrag) : onDragFunction);
		addMember(l,onEndDragFunction==null ? onEndDragFunction=new LuaCSFunction(OnEndDrag) : onEndDragFunction);
		addMember(l,setStartPageFunction==null ? setStartPageFunction=new LuaCSFunction(SetStartPage) : setStartPageFunction);
		addMember(l,"ImageTabs",getImageTabsFunction==null ? getImageTabsFunction=new LuaCSFunction(get_ImageTabs) : getImageTabsFunction,setImageTabsFunction==null ? setImageTabsFunction=new LuaCSFunction(set_ImageTabs) : setImageTabsFunction,true);
		addMember(l,"smooting",getSmootingFunction==null ? getSmootingFunction=new LuaCSFunction(get_smooting) : getSmootingFunction,setSmootingFunction==null ? setSmootingFunction=new LuaCSFunction(set_smooting) : setSmootingFunction,true);
		// The getter is null, so Lua can only assign OnDragBeginHandler and can't read it back.
		addMember(l,"OnDragBeginHandler",null,setOnDragBeginHandlerFunction==null ? setOnDragBeginHandlerFunction=new LuaCSFunction(set_OnDragBeginHandler) : setOnDragBeginHandlerFunction,true);
		// The null constructor means Lua can't create a ScrollPage by calling the type.
		createTypeMetatable(l,null,typeof(ScrollPage),typeof(UnityEngine.MonoBehaviour));
	}
}
