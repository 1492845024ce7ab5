/*
 * Exposes the threshold, intensity, blurSize, blurType and Shader members of a WuLin_Bloom
 * component to Lua scripts through SLua. Each getter takes the Lua object at stack index 1 as the
 * component and pushes a true status flag, then the value. Each setter reads the new value from
 * index 2, assigns it and pushes only the flag. Any exception becomes a Lua error through error
 * instead of escaping to the native caller. reg fills the type table with these accessor pairs and
 * links its metatable to the MonoBehaviour binding.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_WuLin_Bloom : SLua.LuaObject {

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_threshold(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			// The leading true tells the SLua caller that the read succeeded, and the returned
			// count of 2 covers this flag plus the value.
			pushValue(l, true);
			pushValue(l, self.threshold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_threshold(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			float v;
			// Index 1 holds the component itself, so the new value sits at index 2; a value that
			// cannot be read as a float throws and is reported through the catch below.
			checkType(l,2,out v);
			self.threshold = v;
			pushValue(l, true);
			// Returning 1 hands back only the success flag, since a setter produces no value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_intensity(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.intensity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_intensity(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.intensity = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_blurSize(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.blurSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_blurSize(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.blurSize = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_blurType(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			pushValue(l, true);
			// The enum goes to Lua as its integer value, so scripts compare blurType against
			// numbers; set_blurType reads the same integer form back with checkEnum.
			pushEnum(l, (int)self.blurType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_blurType(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			WuLin_Bloom.BlurType v;
			checkEnum(l,2,out v);
			self.blurType = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_Shader(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Shader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_Shader(IntPtr l) {
		try {
			WuLin_Bloom self = (WuLin_Bloom)checkSelf(l);
			UnityEngine.Shader v;
			checkType(l,2,out v);
			// Scripts can replace the Shader object itself, not only read it.
			self.Shader = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[PreserveAttribute]
	static public void reg(IntPtr l) {
		// The names registered here are the exact keys Lua scripts use, including the capitalised
		// Shader.
		getTypeTable(l,"WuLin_Bloom");
		addMember(l,"threshold",get_threshold,set_threshold,true);
		addMember(l,"intensity",get_intensity,set_intensity,true);
		addMember(l,"blurSize",get_blurSize,set_blurSize,true);
		addMember(l,"blurType",get_blurType,set_blurType,true);
		addMember(l,"Shader",get_Shader,set_Shader,true);
		// With MonoBehaviour as the parent type, lookups of members not added above fall back to
		// that type's binding.
		createTypeMetatable(l,null, typeof(WuLin_Bloom),typeof(UnityEngine.MonoBehaviour));
	}
}
