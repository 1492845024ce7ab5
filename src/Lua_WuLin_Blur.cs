/*
 * Lets Lua scripts read and replace the aperture, downsampleFactor, shader and m_Material fields
 * of a WuLin_Blur component via SLua. Every accessor resolves the component from stack index 1.
 * Getters push a true flag and then the field, and return 2. Setters take the value at index 2,
 * assign it and push the flag alone. An exception from a wrong self or argument type becomes a Lua
 * error through error.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_WuLin_Blur : SLua.LuaObject {

	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_aperture(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.aperture);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_aperture(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.aperture = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_downsampleFactor(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.downsampleFactor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_downsampleFactor(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			System.Int32 v;
			// The Lua number is read as an Int32 and stored as given; this binding applies no
			// clamping.
			checkType(l,2,out v);
			self.downsampleFactor = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_shader(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.shader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_shader(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			UnityEngine.Shader v;
			checkType(l,2,out v);
			self.shader = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int get_m_Material(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			pushValue(l, true);
			// Because m_Material is bound for both reading and writing, a script can swap the
			// material object outright as well as inspect the current one.
			pushValue(l, self.m_Material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[PreserveAttribute]
	static public int set_m_Material(IntPtr l) {
		try {
			WuLin_Blur self = (WuLin_Blur)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.m_Material = v;
			pushValue(l, true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[PreserveAttribute]
	static public void reg(IntPtr l) {
		// These keys must match the names scripts use; they mirror the C# field names exactly,
		// including the m_ prefix.
		getTypeTable(l,"WuLin_Blur");
		addMember(l,"aperture",get_aperture,set_aperture,true);
		addMember(l,"downsampleFactor",get_downsampleFactor,set_downsampleFactor,true);
		addMember(l,"shader",get_shader,set_shader,true);
		addMember(l,"m_Material",get_m_Material,set_m_Material,true);
		// The metatable chains to the MonoBehaviour binding, so members not registered in this
		// table are resolved there.
		createTypeMetatable(l,null, typeof(WuLin_Blur),typeof(UnityEngine.MonoBehaviour));
	}
}
