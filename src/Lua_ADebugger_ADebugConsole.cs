/*
 * Binds ADebugger.ADebugConsole into Lua through SLua. Each entry takes the console from slot 1
 * with checkSelf and reads arguments from slot 2 on. It calls the member of the same name and
 * pushes true before any result, and error turns any exception into a Lua error. reg builds the
 * type table and adds the three methods and the Style and LeftSpace properties, naming
 * MonoBehaviour as the base type.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ADebugger_ADebugConsole : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ClearProperties(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			self.ClearProperties();
			// A method with no result returns 1, the true flag alone.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddProperty(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			ADebugger.ADebugConsole.PropertyGetter a2;
			// The Lua function in slot 3 is turned into a PropertyGetter delegate before it
			// reaches the console.
			LuaDelegation.checkDelegate(l,3,out a2);
			self.AddProperty(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddPropertyChart(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			ADebugger.ADebugConsole.PropertyGetter a2;
			LuaDelegation.checkDelegate(l,3,out a2);
			System.Int32 a3;
			checkType(l,4,out a3);
			System.Int32 a4;
			checkType(l,5,out a4);
			System.Int32 a5;
			checkType(l,6,out a5);
			System.Int32 a6;
			checkType(l,7,out a6);
			System.Int32 a7;
			checkType(l,8,out a7);
			System.Int32 a8;
			checkType(l,9,out a8);
			// The six integers from slots 4 to 9 pass through unchanged and in slot order. Any
			// meaning they have lies with AddPropertyChart.
			self.AddPropertyChart(a1,a2,a3,a4,a5,a6,a7,a8);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Style(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Style);
			// Getters return 2: the true flag, then the value.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Style(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			UnityEngine.GUIStyle v;
			checkType(l,2,out v);
			// The GUIStyle read from slot 2 replaces the console's Style directly.
			self.Style=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_LeftSpace(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.LeftSpace);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_LeftSpace(IntPtr l) {
		try {
			ADebugger.ADebugConsole self=(ADebugger.ADebugConsole)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.LeftSpace=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ADebugger.ADebugConsole");
		addMember(l,ClearProperties);
		addMember(l,AddProperty);
		addMember(l,AddPropertyChart);
		// Each property gets both a getter and a setter. The last argument marks it as an instance
		// member, unlike the false given to DeviceClassify's constants.
		addMember(l,"Style",get_Style,set_Style,true);
		addMember(l,"LeftSpace",get_LeftSpace,set_LeftSpace,true);
		createTypeMetatable(l,null, typeof(ADebugger.ADebugConsole),typeof(UnityEngine.MonoBehaviour));
	}
}
