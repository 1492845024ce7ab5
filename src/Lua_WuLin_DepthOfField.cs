/*
 * Binds WuLin_DepthOfField to Lua via SLua. Scripts can read and write focalDistance,
 * nearBlurScale, farBlurScale, downSample and samplerScale, and can only read MainCam. Getters
 * take the Lua object at index 1 as the component, push a true flag and the value, and return 2.
 * Setters read index 2, store it and return just the flag. Failures become Lua errors through
 * error. Unlike the other two bindings here, its metatable chains to PostEffectsBase instead of
 * MonoBehaviour.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_WuLin_DepthOfField : SLua.LuaObject {

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_focalDistance(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			pushValue(l, true);
			// The float is pushed as a Lua number; the flag pushed just before it marks the read
			// as successful.
			pushValue(l, self.focalDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_focalDistance(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.focalDistance = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_nearBlurScale(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.nearBlurScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_nearBlurScale(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			float v;
			checkType(l,2,out v);
			// The near and far scales have separate setters, so a script can change one without
			// touching the other.
			self.nearBlurScale = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_farBlurScale(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.farBlurScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_farBlurScale(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.farBlurScale = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_downSample(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.downSample);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_downSample(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			System.Int32 v;
			// downSample and samplerScale are integers, so checkType reads them as Int32, unlike
			// the float scales above.
			checkType(l,2,out v);
			self.downSample = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_samplerScale(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.samplerScale);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_samplerScale(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.samplerScale = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_MainCam(IntPtr l) {
		try {
			WuLin_DepthOfField self = (WuLin_DepthOfField)checkSelf(l);
			pushValue(l, true);
			// The getter reads MainCam on each call, so Lua sees whatever camera the component
			// holds at that moment.
			pushValue(l, self.MainCam);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WuLin_DepthOfField");
		addMember(l,"focalDistance",get_focalDistance,set_focalDistance,true);
		addMember(l,"nearBlurScale",get_nearBlurScale,set_nearBlurScale,true);
		addMember(l,"farBlurScale",get_farBlurScale,set_farBlurScale,true);
		addMember(l,"downSample",get_downSample,set_downSample,true);
		addMember(l,"samplerScale",get_samplerScale,set_samplerScale,true);
		// Passing null as the setter makes MainCam read-only from Lua; this binding gives scripts
		// no way to assign it.
		addMember(l,"MainCam",get_MainCam,null,true);
		// With PostEffectsBase as the parent, lookups for members not registered above go to that
		// type's binding.
		createTypeMetatable(l,null, typeof(WuLin_DepthOfField),typeof(PostEffectsBase));
	}
}
