/*
 * Exposes a paged scroll view, Pages, to Lua. Scripts can call Init and the three drag methods,
 * and can call _showPage, _hasPage and _clearPage directly. They can configure its ScrollRect,
 * templates, grid size and smoothing, and supply the hasPage, showPage, clearPage and
 * onPageChanged callbacks. The callbacks can be set field by field, with replace, add or remove,
 * or all three at once through SetHandler. Every function takes the component from stack slot 1
 * and its arguments from slot 2 on. It pushes true before any result and hands exceptions to
 * error. reg binds all of this under the name Pages with MonoBehaviour as parent.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Pages : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Init(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			// Init takes no arguments from Lua and returns nothing beyond the success flag.
			self.Init();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetHandler(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			Pages.HasPage a1;
			// The op result from checkDelegate is discarded here. Each Lua function is converted
			// and passed straight to SetHandler, with no add or remove step.
			LuaDelegation.checkDelegate(l,2,out a1);
			Pages.ShowPage a2;
			// Arguments 2, 3 and 4 must be given in the order hasPage, showPage, clearPage to
			// match SetHandler's parameters.
			LuaDelegation.checkDelegate(l,3,out a2);
			Pages.ClearPage a3;
			LuaDelegation.checkDelegate(l,4,out a3);
			// All three handlers are handed over in one call.
			self.SetHandler(a1,a2,a3);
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
			Pages self=(Pages)checkSelf(l);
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
	static public int OnDrag(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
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
	[UnityEngine.Scripting.Preserve]
	static public int OnEndDrag(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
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
	static public int _showPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			System.Int32 a1;
			// The page number comes from argument 2 as an Int32.
			checkType(l,2,out a1);
			UnityEngine.Transform a2;
			// Argument 3 is the Transform passed along with that page number.
			checkType(l,3,out a2);
			var ret=self._showPage(a1,a2);
			pushValue(l,true);
			// _showPage's return value is pushed after the success flag, so Lua receives it as the
			// call's result.
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int _hasPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// Only a page number is passed; the return from _hasPage goes back to Lua after the
			// flag.
			var ret=self._hasPage(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int _clearPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			UnityEngine.Transform a1;
			checkType(l,2,out a1);
			// _clearPage takes a Transform from argument 2 and its result is returned to Lua.
			var ret=self._clearPage(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scrollRect(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			// Pushes the ScrollRect reference the component holds.
			pushValue(l,self.scrollRect);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scrollRect(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			UnityEngine.UI.ScrollRect v;
			checkType(l,2,out v);
			// The value must be a ScrollRect; a wrong type throws and leaves the field as it was.
			self.scrollRect=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_pageTemplate(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.pageTemplate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_pageTemplate(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			// pageTemplate is a GameObject read from argument 2.
			self.pageTemplate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemTemplate(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemTemplate);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemTemplate(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			UnityEngine.GameObject v;
			checkType(l,2,out v);
			// itemTemplate is also a GameObject, stored separately from pageTemplate.
			self.itemTemplate=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_elemsPerRow(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.elemsPerRow);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_elemsPerRow(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// elemsPerRow is read as an Int32.
			self.elemsPerRow=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_elemsPerColumn(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.elemsPerColumn);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_elemsPerColumn(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// elemsPerColumn is read as an Int32 like elemsPerRow.
			self.elemsPerColumn=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_hasPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			// Returns the current hasPage delegate, which may be a combination of several
			// handlers.
			pushValue(l,self.hasPage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_hasPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			Pages.HasPage v;
			// op picks how the function is applied: 0 replaces hasPage, 1 adds to it, 2 removes
			// from it. Any other value changes nothing but still reports success.
			int op = LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.hasPage=v;
			else if(op==1) self.hasPage+=v;
			else if(op==2) self.hasPage-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_showPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.showPage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_showPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			Pages.ShowPage v;
			// Same replace, add or remove handling as hasPage, applied to showPage.
			int op = LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.showPage=v;
			else if(op==1) self.showPage+=v;
			else if(op==2) self.showPage-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_clearPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.clearPage);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_clearPage(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			Pages.ClearPage v;
			// clearPage follows the same three-way op handling.
			int op = LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.clearPage=v;
			else if(op==1) self.clearPage+=v;
			else if(op==2) self.clearPage-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_onPageChanged(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			// Unlike DragPage, Pages exposes a getter for onPageChanged, so scripts can read it
			// back.
			pushValue(l,self.onPageChanged);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_onPageChanged(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			Pages.OnPageChanged v;
			// onPageChanged is typed as Pages.OnPageChanged here, not Action<Int32> as in
			// DragPage, and uses the same op rules.
			int op = LuaDelegation.checkDelegate(l,2,out v);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_smooting(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			pushValue(l,true);
			// smooting is pushed as a single-precision value.
			pushValue(l,self.smooting);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_smooting(IntPtr l) {
		try {
			Pages self=(Pages)checkSelf(l);
			System.Single v;
			// A Lua number is read as a Single for the smooting field.
			checkType(l,2,out v);
			self.smooting=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Pages");
		// Methods are added by function alone; the field and callback properties that follow are
		// added with a name and a getter/setter pair.
		addMember(l,Init);
		addMember(l,SetHandler);
		addMember(l,OnBeginDrag);
		addMember(l,OnDrag);
		addMember(l,OnEndDrag);
		addMember(l,_showPage);
		addMember(l,_hasPage);
		addMember(l,_clearPage);
		addMember(l,"scrollRect",get_scrollRect,set_scrollRect,true);
		addMember(l,"pageTemplate",get_pageTemplate,set_pageTemplate,true);
		addMember(l,"itemTemplate",get_itemTemplate,set_itemTemplate,true);
		addMember(l,"elemsPerRow",get_elemsPerRow,set_elemsPerRow,true);
		addMember(l,"elemsPerColumn",get_elemsPerColumn,set_elemsPerColumn,true);
		// Each callback gets both a getter and a setter. This is separate from SetHandler, which
		// sets all three callbacks in one call.
		addMember(l,"hasPage",get_hasPage,set_hasPage,true);
		addMember(l,"showPage",get_showPage,set_showPage,true);
		addMember(l,"clearPage",get_clearPage,set_clearPage,true);
		addMember(l,"onPageChanged",get_onPageChanged,set_onPageChanged,true);
		addMember(l,"smooting",get_smooting,set_smooting,true);
		// No constructor is given, so scripts work only with Pages components that already exist.
		createTypeMetatable(l,null, typeof(Pages),typeof(UnityEngine.MonoBehaviour));
	}
}
