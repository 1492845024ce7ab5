/*
 * Exposes a ScreenBlurEffect component's shader, BlurRadius and _Material to Lua. shader and
 * BlurRadius are read-write properties built from get/set wrapper pairs. _Material has only a
 * getter, so Lua can read it but has no setter to assign it. Each wrapper takes the component from
 * slot 1 through checkSelf and pushes true as its first result on success. reg registers all three
 * members, then the metatable with MonoBehaviour as parent.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_ScreenBlurEffect : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_shader(IntPtr l) {
		try {
			ScreenBlurEffect self=(ScreenBlurEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shader);
			// Two results: true, then the current shader.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_shader(IntPtr l) {
		try {
			ScreenBlurEffect self=(ScreenBlurEffect)checkSelf(l);
			UnityEngine.Shader v;
			checkType(l,2,out v);
			self.shader=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_BlurRadius(IntPtr l) {
		try {
			ScreenBlurEffect self=(ScreenBlurEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.BlurRadius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_BlurRadius(IntPtr l) {
		try {
			ScreenBlurEffect self=(ScreenBlurEffect)checkSelf(l);
			System.Single v;
			// BlurRadius is a Single, so the Lua number in slot 2 is read as a float.
			checkType(l,2,out v);
			self.BlurRadius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get__Material(IntPtr l) {
		try {
			ScreenBlurEffect self=(ScreenBlurEffect)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._Material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ScreenBlurEffect");
		System.IntPtr _global_get_shader = l;
		if ((object)shaderGetter == null)
			shaderGetter = get_shader;
		if ((object)shaderSetter == null)
			shaderSetter = set_shader;
		addMember(_global_get_shader, "shader", shaderGetter, shaderSetter, true);
		System.IntPtr _global_get_BlurRadius = l;
		if ((object)blurRadiusGetter == null)
			blurRadiusGetter = get_BlurRadius;
		if ((object)blurRadiusSetter == null)
			blurRadiusSetter = set_BlurRadius;
		addMember(_global_get_BlurRadius, "BlurRadius", blurRadiusGetter, blurRadiusSetter, true);
		System.IntPtr _global_get__Material = l;
		if ((object)materialGetter == null)
			materialGetter = get__Material;
		// The setter argument is null because this class defines only get__Material.
		addMember(_global_get__Material, "_Material", materialGetter, null, true);
		// No constructor wrapper is passed, so Lua gets no constructor for ScreenBlurEffect.
		createTypeMetatable(l, null, typeof(ScreenBlurEffect), typeof(UnityEngine.MonoBehaviour));
	}
	static LuaCSFunction shaderGetter;
	static LuaCSFunction shaderSetter;
	static LuaCSFunction blurRadiusGetter;
	static LuaCSFunction blurRadiusSetter;
	static LuaCSFunction materialGetter;
}
