using System;
using SLua;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_BarValueIncrement : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"BarValueIncrement");
		addMember(l,SetStartPos);
		addMember(l,SetTargetPos);
		addMember(l,"fullWidth",get_fullWidth,set_fullWidth,true);
		addMember(l,"fullHeight",get_fullHeight,set_fullHeight,true);
		addMember(l,"horizontal",get_horizontal,set_horizontal,true);
		addMember(l,"lastSecond",get_lastSecond,set_lastSecond,true);
		createTypeMetatable(l, null, typeof(BarValueIncrement),typeof(UnityEngine.MonoBehaviour));
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetStartPos(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetStartPos(a1);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e){	
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int SetTargetPos(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Int32 a2;
			checkType(l,3,out a2);
			self.SetTargetPos(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch (Exception e){	
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fullWidth(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fullWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fullWidth(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fullWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_fullHeight(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.fullHeight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_fullHeight(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.fullHeight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_horizontal(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.horizontal);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_horizontal(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.horizontal=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_lastSecond(IntPtr l) {
		try {
			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lastSecond);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_lastSecond(IntPtr l) {
		try {

			BarValueIncrement self=(BarValueIncrement)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.lastSecond=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
