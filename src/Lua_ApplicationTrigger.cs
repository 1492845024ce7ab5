/*
 * Binds ApplicationTrigger to Lua with SLua in the same way. One wrapper calls
 * SetMainCameraCullingMask with a boolean read from slot 2, and two setter-only wrappers handle
 * the pause and screen-orientation callbacks. The callback setters use the code from
 * LuaDelegation.checkDelegate to replace, add or remove the handler that Lua supplies. reg
 * registers the three members under their names and links the type to MonoBehaviour.
 */
using UnityEngine;
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_ApplicationTrigger : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetMainCameraCullingMask(IntPtr l) {
		try {
			ApplicationTrigger self=(ApplicationTrigger)checkSelf(l);
			System.Boolean b;
			// The boolean argument is in slot 2, after the instance in slot 1.
			checkType(l,2,out b);
			self.SetMainCameraCullingMask(b);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_onApplicationPause(IntPtr l) {
		try {
			ApplicationTrigger self=(ApplicationTrigger)checkSelf(l);
			System.Action<System.Boolean> v;
			// 0 assigns the pause handler, 1 adds it, and 2 removes it. The handler receives a
			// boolean.
			var ok=LuaDelegation.checkDelegate(l,2,out v);
			if(ok==0) {
			self.onApplicationPause=v;
			}else if(ok==1){
			self.onApplicationPause+=v;
			}else if(ok==2){
			self.onApplicationPause-=v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_onScreenOrientationChange(IntPtr l) {
		try {
			ApplicationTrigger self=(ApplicationTrigger)checkSelf(l);
			System.Action<UnityEngine.ScreenOrientation> v;
			// The same codes apply here, for a handler that takes a ScreenOrientation.
			var ok=LuaDelegation.checkDelegate(l,2,out v);
			if(ok==0) {
			self.onScreenOrientationChange=v;
			}else if(ok==1){
			self.onScreenOrientationChange+=v;
			}else if(ok==2){
			self.onScreenOrientationChange-=v;
			}
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ApplicationTrigger");
		addMember(l,SetMainCameraCullingMask);
		// Both events pass null as their getter, so Lua can only assign, add or remove handlers,
		// never read them.
		addMember(l,"onApplicationPause",null,set_onApplicationPause,true);
		addMember(l,"onScreenOrientationChange",null,set_onScreenOrientationChange,true);
		createTypeMetatable(l,null, typeof(ApplicationTrigger),typeof(UnityEngine.MonoBehaviour));
	}
}
