/*
 * Exposes a QUARANIA.TableView component to Lua scripts through SLua under the type name
 * "WL.TableView". Each static function takes the component from Lua stack slot 1 with checkSelf
 * and converts the later slots into C# arguments. It then calls the matching TableView member,
 * pushes true followed by any result, and returns how many values it pushed. Exceptions are handed
 * to error(l,e) rather than escaping into native code. reg fills the type table with methods, then
 * getter and setter pairs, and only then builds the metatable.
 */
using System;
using SLua;
using LuaInterface;
using UnityEngine;
    using Object = System.Object;
/// <summary>
/// PreserveAttribute stops Unity's code stripping from removing this class, because its functions
/// are reached only through the registration in reg and not through direct C# calls.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_WL_TableView : SLua.LuaObject {	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int SetItemRenderer(System.IntPtr l) {
		// The try covers argument conversion as well as the call, so a wrong argument type from
		// Lua goes through the same error path as an exception thrown inside TableView.
		try {
			// Slot 1 is the receiver, which Lua supplies when a script uses colon syntax such as
			// view:SetItemRenderer(fn), so the real arguments start at slot 2.
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			QUARANIA.TableView.ItemRenderer a1;
			// Turns the Lua value in slot 2 into an ItemRenderer delegate, so later renderer calls
			// made by the TableView run the Lua function.
			LuaDelegation.checkDelegate(l,2,out a1);
			self.SetItemRenderer(a1);
			// Void methods push only the success flag and return 1.
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int SetItemCleaner(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			QUARANIA.TableView.ItemCleaner a1;
			// Works the same way as the renderer case, with an ItemCleaner delegate taken from
			// slot 2.
			LuaDelegation.checkDelegate(l,2,out a1);
			self.SetItemCleaner(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int SetItemCalculator(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			QUARANIA.TableView.ItemCalculator a1;
			// Works the same way, with an ItemCalculator delegate taken from slot 2.
			LuaDelegation.checkDelegate(l,2,out a1);
			self.SetItemCalculator(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int SetItemCount(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Int32 a1;
			// Reads slot 2 as an Int32, and the count is passed on unchanged with no range check
			// in this wrapper.
			checkType(l,2,out a1);
			self.SetItemCount(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int GetScrollYForRow(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			// Slot 2 holds the row index and slot 3 the Boolean, and both are read before the
			// call, so leaving either out fails before GetScrollYForRow runs.
			var ret=self.GetScrollYForRow(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			// Returns 2 because two values were pushed, the success flag and then the computed
			// scroll value.
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int ScrollToTop(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			// The Boolean from slot 2 is passed straight through, and TableView alone decides what
			// it changes.
			self.ScrollToTop(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int ScrollToBottom(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			self.ScrollToBottom(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int ScrollToRowNoAnimated(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			// Only a row index is taken, because whether to animate is fixed by which of the two
			// row-scrolling functions the script calls.
			self.ScrollToRowNoAnimated(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int ScrollToRowAnimated(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.ScrollToRowAnimated(a1);
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_m_cellPrototype(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			// Getters push the success flag and then the field value, which is why they return 2.
			pushValue(l,self.m_cellPrototype);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int set_m_cellPrototype(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			UnityEngine.GameObject v;
			// Setters read the new value from slot 2, since slot 1 is still the receiver.
			checkType(l,2,out v);
			self.m_cellPrototype=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_m_itemCountPerCell(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_itemCountPerCell);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int set_m_itemCountPerCell(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// Any Int32, including zero or a negative number, is written as given because this
			// wrapper does no validation.
			self.m_itemCountPerCell=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_m_itemNamePrefixInPrototype(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_itemNamePrefixInPrototype);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int set_m_itemNamePrefixInPrototype(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			// The string from slot 2 is assigned as given.
			self.m_itemNamePrefixInPrototype=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_m_isVertical(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_isVertical);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int set_m_isVertical(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.m_isVertical=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_isEmpty(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			// isEmpty, visibleRowRange and scrollableHeight have getters only, and reg registers a
			// null setter for each of them.
			pushValue(l,self.isEmpty);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_visibleRowRange(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.visibleRowRange);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_scrollableHeight(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scrollableHeight);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int get_scrollY(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.scrollY);
			return 2;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
[UnityEngine.Scripting.PreserveAttribute]
	static public int set_scrollY(System.IntPtr l) {
		try {
			QUARANIA.TableView self=(QUARANIA.TableView)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// A Lua number is read as a Single here, so a double-precision value from a script is
			// narrowed to float before it is stored in scrollY.
			self.scrollY=v;
			pushValue(l,true);
			return 1;
		}
		catch(System.Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(System.IntPtr l) {
		// Opens the table that the following addMember calls fill, under the Lua name
		// "WL.TableView" rather than the C# namespace.
		getTypeTable(l,"WL.TableView");
		// Methods are registered under the names of their wrapper functions, so Lua sees the same
		// names as C#.
		addMember(l,SetItemRenderer);
		addMember(l,SetItemCleaner);
		addMember(l,SetItemCalculator);
		addMember(l,SetItemCount);
		addMember(l,GetScrollYForRow);
		addMember(l,ScrollToTop);
		addMember(l,ScrollToBottom);
		addMember(l,ScrollToRowNoAnimated);
		addMember(l,ScrollToRowAnimated);
		// Each property pairs a getter with a setter, and the trailing true registers it as an
		// instance member.
		addMember(l,"m_cellPrototype",get_m_cellPrototype,set_m_cellPrototype,true);
		addMember(l,"m_itemCountPerCell",get_m_itemCountPerCell,set_m_itemCountPerCell,true);
		addMember(l,"m_itemNamePrefixInPrototype",get_m_itemNamePrefixInPrototype,set_m_itemNamePrefixInPrototype,true);
		addMember(l,"m_isVertical",get_m_isVertical,set_m_isVertical,true);
		// The null setter leaves this property with no registered setter, so Lua can read it but
		// has no assignment wrapper for it.
		addMember(l,"isEmpty",get_isEmpty,null,true);
		addMember(l,"visibleRowRange",get_visibleRowRange,null,true);
		addMember(l,"scrollableHeight",get_scrollableHeight,null,true);
		addMember(l,"scrollY",get_scrollY,set_scrollY,true);
		// Must follow every addMember call, because it finishes the table they filled. Passing
		// MonoBehaviour as the parent lets any lookup not found here fall back to MonoBehaviour's
		// registered members.
		createTypeMetatable(l,null, typeof(QUARANIA.TableView),typeof(UnityEngine.MonoBehaviour));
	}
}
