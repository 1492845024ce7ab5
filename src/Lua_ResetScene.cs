/*
 * Lets Lua call OnEnterScene and OnLeaveScene on a ResetScene component and read or write its obj
 * Transform. reg registers each wrapper on the type table, then builds the metatable with
 * MonoBehaviour as parent and no constructor wrapper. Every wrapper gets the instance through
 * checkSelf and, on success, pushes true as its first result.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_ResetScene : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int OnEnterScene(IntPtr l) {
		try {
			ResetScene self=(ResetScene)checkSelf(l);
			System.String a1;
			// Stack slot 1 holds the instance, so the string argument is read from slot 2.
			checkType(l,2,out a1);
			self.OnEnterScene(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int OnLeaveScene(IntPtr l) {
		try {
			ResetScene self=(ResetScene)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.OnLeaveScene(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_obj(IntPtr l) {
		try {
			ResetScene self=(ResetScene)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.obj);
			// Two results: the success flag, then the current obj.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_obj(IntPtr l) {
		try {
			ResetScene self=(ResetScene)checkSelf(l);
			UnityEngine.Transform v;
			// If reading slot 2 throws, the catch hands the exception to error before obj is
			// assigned, so the field keeps its old value.
			checkType(l,2,out v);
			self.obj=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ResetScene");
		System.IntPtr _global_m_OnEnterScene = l;
		if ((object)onEnterSceneFunction == null)
			onEnterSceneFunction = OnEnterScene;
		addMember(_global_m_OnEnterScene, onEnterSceneFunction);
		System.IntPtr _global_m_OnLeaveScene = l;
		if ((object)onLeaveSceneFunction == null)
			onLeaveSceneFunction = OnLeaveScene;
		addMember(_global_m_OnLeaveScene, onLeaveSceneFunction);
		System.IntPtr _global_get_obj = l;
		if ((object)objGetter == null)
			objGetter = get_obj;
		if ((object)objSetter == null)
			objSetter = set_obj;
		// obj becomes one property backed by both the getter and the setter delegate.
		addMember(_global_get_obj, "obj", objGetter, objSetter, true);
		createTypeMetatable(l, null, typeof(ResetScene), typeof(UnityEngine.MonoBehaviour));
	}
	static LuaCSFunction onEnterSceneFunction;
	static LuaCSFunction onLeaveSceneFunction;
	static LuaCSFunction objGetter;
	static LuaCSFunction objSetter;
}
