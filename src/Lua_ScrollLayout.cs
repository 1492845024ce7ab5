/*
 * Binds the instance members of the ScrollLayout component to Lua via SLua. Each wrapper takes the
 * ScrollLayout from stack slot 1 through checkSelf, reads any further arguments from slot 2
 * onward, calls the component, and pushes true followed by any result. Exceptions become Lua
 * errors through error(l,e). reg registers the methods and the read/write fields on the
 * "ScrollLayout" type table, then creates its metatable with UIBehaviour as the parent type.
 * Because Lua passes the component itself as the first argument, calls use method syntax.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Preserve stops Unity's code stripping from removing this binding class in player builds.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_ScrollLayout : LuaObject {
	/// <summary>
	/// Reads an Int32 from slot 2 and a ScrollLayout.ItemRenderer delegate from slot 3. The op code
	/// from checkDelegate is ignored, so the Lua function is handed straight to InitData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitData(IntPtr l) {
		try {
			// checkSelf reads slot 1. The cast throws if that object is not a ScrollLayout, and
			// the catch reports it before any other argument is read.
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			ScrollLayout.ItemRenderer a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			self.InitData(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitItemRender(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			ScrollLayout.ItemRenderer a1;
			// InitItemRender takes only the renderer delegate, in slot 2.
			LuaDelegation.checkDelegate(l,2,out a1);
			self.InitItemRender(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitTotalNum(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Int32 a1;
			// InitTotalNum, InitFromBottom and InitFromTop each take one Int32 from slot 2 and
			// return only the success flag.
			checkType(l,2,out a1);
			self.InitTotalNum(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitFromBottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.InitFromBottom(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int InitFromTop(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.InitFromTop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddToBottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			// AddToBottom takes nothing beyond self.
			self.AddToBottom();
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
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// Lua can call the component's drag handlers directly with a PointerEventData it
			// holds. OnDrag and OnEndDrag each read that object from slot 2.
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
			ScrollLayout self=(ScrollLayout)checkSelf(l);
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
	static public int move(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Single a1;
			// The Lua number in slot 2 is read as a System.Single for move.
			checkType(l,2,out a1);
			self.move(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetPivot(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Boolean a1;
			// The bool for ResetPivot is read from slot 2.
			checkType(l,2,out a1);
			self.ResetPivot(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddBottomItem(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			// AddBottomItem, RemoveTopItem, AddTopItem and RemoveBottomItem take no arguments, and
			// each pushes its return value after the success flag.
			var ret=self.AddBottomItem();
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
	static public int RemoveTopItem(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			var ret=self.RemoveTopItem();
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
	static public int AddTopItem(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			var ret=self.AddTopItem();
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
	static public int RemoveBottomItem(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			var ret=self.RemoveBottomItem();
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
	static public int bottomhighertop(IntPtr l) {
		try {
			// This wrapper and the four after it read two RectTransforms, from slot 2 and then
			// slot 3, and pass them in that order. Swapping them in Lua swaps the method's first
			// and second arguments.
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform a1;
			checkType(l,2,out a1);
			UnityEngine.RectTransform a2;
			checkType(l,3,out a2);
			var ret=self.bottomhighertop(a1,a2);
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
	static public int topbellowbottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform a1;
			checkType(l,2,out a1);
			UnityEngine.RectTransform a2;
			checkType(l,3,out a2);
			var ret=self.topbellowbottom(a1,a2);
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
	static public int toplowerbottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform a1;
			checkType(l,2,out a1);
			UnityEngine.RectTransform a2;
			checkType(l,3,out a2);
			var ret=self.toplowerbottom(a1,a2);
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
	static public int bottomhigherbottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform a1;
			checkType(l,2,out a1);
			UnityEngine.RectTransform a2;
			checkType(l,3,out a2);
			var ret=self.bottomhigherbottom(a1,a2);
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
	static public int toplower(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform a1;
			checkType(l,2,out a1);
			UnityEngine.RectTransform a2;
			checkType(l,3,out a2);
			var ret=self.toplower(a1,a2);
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
	static public int addtop(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			// These lowercase wrappers call ScrollLayout methods distinct from AddTopItem and the
			// others above. Each takes no arguments and returns a value.
			var ret=self.addtop();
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
	static public int addbottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			var ret=self.addbottom();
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
	static public int removetop(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			var ret=self.removetop();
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
	static public int removebottom(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			var ret=self.removebottom();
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
	static public int Clear(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			// Clear returns nothing, so only the success flag comes back.
			self.Clear();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DisplayGo(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.GameObject a1;
			// Reads a GameObject from slot 2 and an Int32 from slot 3 for DisplayGo.
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.DisplayGo(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setcontentTop(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// The bool for setcontentTop is read from slot 2.
			self.setcontentTop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_scrollviewrt(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scrollviewrt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_scrollviewrt(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform v;
			// The instance setters read self from slot 1 and the new value from slot 2. A wrong
			// type throws before the field changes.
			checkType(l,2,out v);
			self.scrollviewrt=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_contentrt(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.contentrt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_contentrt(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform v;
			checkType(l,2,out v);
			self.contentrt=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemrt(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemrt);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemrt(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.RectTransform v;
			checkType(l,2,out v);
			self.itemrt=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_content(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.content);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_content(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			// content is typed as a Transform, not a RectTransform like the three fields above.
			self.content=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_layoutgroup(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.layoutgroup);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_layoutgroup(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			UnityEngine.UI.VerticalLayoutGroup v;
			// Only a UnityEngine.UI.VerticalLayoutGroup passes this check for layoutgroup.
			checkType(l,2,out v);
			self.layoutgroup=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ItemCount(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ItemCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ItemCount(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// ItemCount is written directly from Lua, with no range check at this layer.
			self.ItemCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_itemrender(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.itemrender);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_itemrender(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			ScrollLayout.ItemRenderer v;
			// checkDelegate returns an op code that decides how the renderer changes. With 0 the
			// delegate is replaced, with 1 it is combined using +=, and with 2 it is removed using
			// -=. For example, with op 1 and a renderer already set, both run afterwards. Any
			// other code leaves itemrender unchanged but still pushes true.
			int op = LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.itemrender=v;
			else if(op==1) self.itemrender+=v;
			else if(op==2) self.itemrender-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_lastdeltay(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lastdeltay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_lastdeltay(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// lastdeltay is a Single set from the Lua number in slot 2.
			self.lastdeltay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_golist(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.golist);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_golist(IntPtr l) {
		try {
			ScrollLayout self=(ScrollLayout)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.GameObject> v;
			checkType(l,2,out v);
			// The List<GameObject> from slot 2 replaces golist as a whole.
			self.golist=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the "ScrollLayout" table before any addMember call adds to it.
		getTypeTable(l,"ScrollLayout");
		addMember(l,InitData);
		addMember(l,InitItemRender);
		addMember(l,InitTotalNum);
		addMember(l,InitFromBottom);
		addMember(l,InitFromTop);
		addMember(l,AddToBottom);
		addMember(l,OnDrag);
		addMember(l,OnEndDrag);
		addMember(l,move);
		addMember(l,ResetPivot);
		addMember(l,AddBottomItem);
		addMember(l,RemoveTopItem);
		addMember(l,AddTopItem);
		addMember(l,RemoveBottomItem);
		addMember(l,bottomhighertop);
		addMember(l,topbellowbottom);
		addMember(l,toplowerbottom);
		addMember(l,bottomhigherbottom);
		addMember(l,toplower);
		addMember(l,addtop);
		addMember(l,addbottom);
		addMember(l,removetop);
		addMember(l,removebottom);
		addMember(l,Clear);
		addMember(l,DisplayGo);
		addMember(l,setcontentTop);
		// Each field is registered with its Lua name, getter and setter. The last argument is true
		// for these fields, which are read through a ScrollLayout instance; the static
		// ResUpdater.Res bindings pass false.
		addMember(l,"scrollviewrt",get_scrollviewrt,set_scrollviewrt,true);
		addMember(l,"contentrt",get_contentrt,set_contentrt,true);
		addMember(l,"itemrt",get_itemrt,set_itemrt,true);
		addMember(l,"content",get_content,set_content,true);
		addMember(l,"layoutgroup",get_layoutgroup,set_layoutgroup,true);
		addMember(l,"ItemCount",get_ItemCount,set_ItemCount,true);
		addMember(l,"itemrender",get_itemrender,set_itemrender,true);
		addMember(l,"lastdeltay",get_lastdeltay,set_lastdeltay,true);
		addMember(l,"golist",get_golist,set_golist,true);
		// UIBehaviour is named as the parent type, so ScrollLayout's Lua type is linked to the
		// bindings of its base class.
		createTypeMetatable(l,null, typeof(ScrollLayout),typeof(UnityEngine.EventSystems.UIBehaviour));
	}
}
