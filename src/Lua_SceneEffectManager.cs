/*
 * Exposes two GameObject list fields of a SceneEffectManager component to Lua, lowHideGameObj and
 * AndroidHideGameObj, each as a property with a getter and a setter. Both pairs follow the same
 * path. checkSelf fetches the component from slot 1. Getters push true and then the list. Setters
 * read a List of GameObject from slot 2 and assign it. reg registers both properties, then the
 * metatable with MonoBehaviour as parent and no constructor wrapper.
 */
using System;
using System.Collections.Generic;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_SceneEffectManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_lowHideGameObj(IntPtr l) {
		try {
			SceneEffectManager self=(SceneEffectManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.lowHideGameObj);
			// Returns two values: the success flag true, then the list.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_lowHideGameObj(IntPtr l) {
		try {
			SceneEffectManager self=(SceneEffectManager)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.GameObject> v;
			// The Lua value in slot 2 must convert to a List of GameObject. The assignment
			// replaces the whole list instead of merging into it.
			checkType(l,2,out v);
			self.lowHideGameObj=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_AndroidHideGameObj(IntPtr l) {
		try {
			SceneEffectManager self=(SceneEffectManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.AndroidHideGameObj);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_AndroidHideGameObj(IntPtr l) {
		try {
			SceneEffectManager self=(SceneEffectManager)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.GameObject> v;
			checkType(l,2,out v);
			// As with lowHideGameObj, the field's previous list is dropped and the one from slot 2
			// takes its place.
			self.AndroidHideGameObj=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneEffectManager");
		System.IntPtr _global_get_lowHideGameObj = l;
		if ((object)lowHideGameObjGetter == null)
			lowHideGameObjGetter = get_lowHideGameObj;
		if ((object)lowHideGameObjSetter == null)
			lowHideGameObjSetter = set_lowHideGameObj;
		// The name string given here is the key Lua code uses, and it matches the C# field name.
		addMember(_global_get_lowHideGameObj, "lowHideGameObj", lowHideGameObjGetter, lowHideGameObjSetter, true);
		System.IntPtr _global_get_AndroidHideGameObj = l;
		if ((object)androidHideGameObjGetter == null)
			androidHideGameObjGetter = get_AndroidHideGameObj;
		if ((object)androidHideGameObjSetter == null)
			androidHideGameObjSetter = set_AndroidHideGameObj;
		addMember(_global_get_AndroidHideGameObj, "AndroidHideGameObj", androidHideGameObjGetter, androidHideGameObjSetter, true);
		createTypeMetatable(l, null, typeof(SceneEffectManager), typeof(UnityEngine.MonoBehaviour));
	}
	static LuaCSFunction lowHideGameObjGetter;
	static LuaCSFunction lowHideGameObjSetter;
	static LuaCSFunction androidHideGameObjGetter;
	static LuaCSFunction androidHideGameObjSetter;
}
