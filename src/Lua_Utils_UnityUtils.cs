/*
 * Exposes Utils.UnityUtils to Lua through SLua. Each wrapper reads its arguments from the Lua
 * stack by position, calls the matching static method, and pushes true, then the result if there
 * is one. It returns how many values it pushed. Any exception thrown while reading arguments or in
 * the call is caught and passed to error, so it is reported to Lua instead of escaping the native
 * callback. reg builds the Utils.UnityUtils type table for a Lua state, adds every wrapper, and
 * links constructor through the metatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_UnityUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.UnityUtils o;
			o=new Utils.UnityUtils();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MonoGc_s(IntPtr l) {
		try {
			Utils.UnityUtils.MonoGc();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int MonoGc0_s(IntPtr l) {
		try {
			Utils.UnityUtils.MonoGc0();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAnimatorController_s(IntPtr l) {
		try {
			UnityEngine.Animator a1;
			// Argument indices start at 1, matching the Lua stack; if reading the value as an
			// Animator throws, the catch below reports it.
			checkType(l,1,out a1);
			var ret=Utils.UnityUtils.GetAnimatorController(a1);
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
	static public int DrawRay_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			Utils.UnityUtils.DrawRay(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DrawRayAndPlaceCube_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			Utils.UnityUtils.DrawRayAndPlaceCube(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeltaTime_s(IntPtr l) {
		try {
			var ret=Utils.UnityUtils.GetDeltaTime();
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
	static public int WorldToScreen_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			var ret=Utils.UnityUtils.WorldToScreen(a1);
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
	static public int ScreenToWorld_s(IntPtr l) {
		try {
			UnityEngine.Vector2 a1;
			// ScreenToWorld takes a Vector2 at index 1 and an Int32 at index 2, so the checkType
			// calls follow the parameter order.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=Utils.UnityUtils.ScreenToWorld(a1,a2);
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
	static public int IsObjectAlive_s(IntPtr l) {
		try {
			System.Object a1;
			// The parameter is System.Object, so this read does not narrow the argument to a more
			// specific type.
			checkType(l,1,out a1);
			var ret=Utils.UnityUtils.IsObjectAlive(a1);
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
	static public int IsCallbackValid_s(IntPtr l) {
		try {
			System.Delegate a1;
			// A callback argument is read through LuaDelegation.checkDelegate rather than
			// checkType, giving a System.Delegate.
			LuaDelegation.checkDelegate(l,1,out a1);
			var ret=Utils.UnityUtils.IsCallbackValid(a1);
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
	static public int AddAudioComponent_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			UnityEngine.AudioRolloffMode a5;
			// The fifth argument is an enum, so it is read with checkEnum as an AudioRolloffMode.
			checkEnum(l,5,out a5);
			var ret=Utils.UnityUtils.AddAudioComponent(a1,a2,a3,a4,a5);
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
	static public int GetMsgReceiver_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			var ret=Utils.UnityUtils.GetMsgReceiver(a1);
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
	static public int DisableLightmap_s(IntPtr l) {
		try {
			Utils.UnityUtils.DisableLightmap();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int EnableLightmap_s(IntPtr l) {
		try {
			Utils.UnityUtils.EnableLightmap();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Opens the table that the following addMember calls fill; createTypeMetatable runs after
		// them and attaches constructor for the Utils.UnityUtils type.
		getTypeTable(l,"Utils.UnityUtils");
		addMember(l,MonoGc_s);
		addMember(l,MonoGc0_s);
		addMember(l,GetAnimatorController_s);
		addMember(l,DrawRay_s);
		addMember(l,DrawRayAndPlaceCube_s);
		addMember(l,GetDeltaTime_s);
		addMember(l,WorldToScreen_s);
		addMember(l,ScreenToWorld_s);
		addMember(l,IsObjectAlive_s);
		addMember(l,IsCallbackValid_s);
		addMember(l,AddAudioComponent_s);
		addMember(l,GetMsgReceiver_s);
		addMember(l,DisableLightmap_s);
		addMember(l,EnableLightmap_s);
		createTypeMetatable(l,constructor, typeof(Utils.UnityUtils));
	}
}
