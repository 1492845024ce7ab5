/*
 * Gives Lua read and write access to the aniObj Animator field of a SceneAnimatorEffectManager
 * component. reg pairs get_aniObj and set_aniObj into one aniObj property, then builds the
 * metatable with MonoBehaviour as parent and no constructor wrapper.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_SceneAnimatorEffectManager : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_aniObj(IntPtr l) {
		try {
			SceneAnimatorEffectManager self=(SceneAnimatorEffectManager)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.aniObj);
			// Two results: the success flag true, then the current aniObj.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_aniObj(IntPtr l) {
		try {
			SceneAnimatorEffectManager self=(SceneAnimatorEffectManager)checkSelf(l);
			UnityEngine.Animator v;
			// Slot 1 is the component and slot 2 is the new Animator.
			checkType(l,2,out v);
			self.aniObj=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneAnimatorEffectManager");
		System.IntPtr _global_get_aniObj = l;
		if ((object)aniObjGetter == null)
			aniObjGetter = get_aniObj;
		if ((object)aniObjSetter == null)
			aniObjSetter = set_aniObj;
		addMember(_global_get_aniObj, "aniObj", aniObjGetter, aniObjSetter, true);
		createTypeMetatable(l, null, typeof(SceneAnimatorEffectManager), typeof(UnityEngine.MonoBehaviour));
	}
	static LuaCSFunction aniObjGetter;
	static LuaCSFunction aniObjSetter;
}
