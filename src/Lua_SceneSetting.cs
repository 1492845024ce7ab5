/*
 * Lets Lua call SetCamera on a SceneSetting component and read or replace its cameraMask
 * Transform. reg adds SetCamera as a method and pairs get_cameraMask and set_cameraMask into a
 * cameraMask property. It then builds the metatable with MonoBehaviour as parent and no
 * constructor wrapper.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_SceneSetting : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetCamera(IntPtr l) {
		try {
			SceneSetting self=(SceneSetting)checkSelf(l);
			UnityEngine.Camera a1;
			// The Camera argument comes from slot 2 because slot 1 holds the component.
			checkType(l,2,out a1);
			self.SetCamera(a1);
			pushValue(l,true);
			// Only the success flag is returned to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_cameraMask(IntPtr l) {
		try {
			SceneSetting self=(SceneSetting)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.cameraMask);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_cameraMask(IntPtr l) {
		try {
			SceneSetting self=(SceneSetting)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			// Lua must pass a Transform in slot 2 for this assignment.
			self.cameraMask=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneSetting");
		System.IntPtr _global_m_SetCamera = l;
		if ((object)setCameraFunction == null)
			setCameraFunction = SetCamera;
		// SetCamera is added as a plain member, while cameraMask below gets a getter and setter
		// pair.
		addMember(_global_m_SetCamera, setCameraFunction);
		System.IntPtr _global_get_cameraMask = l;
		if ((object)cameraMaskGetter == null)
			cameraMaskGetter = get_cameraMask;
		if ((object)cameraMaskSetter == null)
			cameraMaskSetter = set_cameraMask;
		addMember(_global_get_cameraMask, "cameraMask", cameraMaskGetter, cameraMaskSetter, true);
		createTypeMetatable(l, null, typeof(SceneSetting), typeof(UnityEngine.MonoBehaviour));
	}
	static LuaCSFunction setCameraFunction;
	static LuaCSFunction cameraMaskGetter;
	static LuaCSFunction cameraMaskSetter;
}
