/*
 * Exposes the AnimateImage component to Lua through SLua. Each static wrapper gets the Lua state
 * pointer, resolves the target instance with checkSelf, reads any argument from stack slot 2, and
 * then calls a method or assigns a field on that instance. Each wrapper pushes true first as a
 * success flag, then any result, and returns how many values it pushed; any exception goes to
 * error instead. reg must run against a Lua state to build the type table that binds these
 * wrappers by name, with MonoBehaviour as the parent type.
 */
using UnityEngine;
using System;
using UnityEngine.Scripting;
using SLua;
using System.Collections.Generic;
[Preserve]
public class Lua_AnimateImage : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int BeginAnimate(IntPtr l) {
		try {
			// checkSelf takes the receiver from stack slot 1; if it is not an AnimateImage the
			// cast throws, and the catch turns that into a Lua error.
			AnimateImage self=(AnimateImage)checkSelf(l);
			self.BeginAnimate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int StopAnimate(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			self.StopAnimate();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_m_List(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			pushValue(l,true);
			// Getters return two values, the success flag and then the field's value, so Lua sees
			// a count of 2.
			pushValue(l,self.m_List);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_List(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Sprite> v;
			// The new list is read from slot 2, after the instance in slot 1.
			checkType(l,2,out v);
			self.m_List=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_speed(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_speed(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_curFrame(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.curFrame);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_curFrame(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			byte v;
			// The Lua number is read as a byte before it is stored in curFrame.
			checkType(l,2,out v);
			self.curFrame=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_maxFrame(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.maxFrame);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_maxFrame(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			byte v;
			// maxFrame is likewise read as a byte from slot 2.
			checkType(l,2,out v);
			self.maxFrame=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_playedTimeHasFinish(IntPtr l) {
		try {
			AnimateImage self=(AnimateImage)checkSelf(l);
			AnimateImage.PlayedTimeHasFinish v;
			// checkDelegate's result says how to apply the Lua value: 0 replaces the handler, 1
			// adds it to the existing invocation list, 2 removes it. Any other code leaves the
			// field as it is but still reports success.
			var ok=LuaDelegation.checkDelegate(l,2,out v);
			if(ok==0) {
			self.playedTimeHasFinish=v;
			}else if(ok==1){
			self.playedTimeHasFinish+=v;
			}else if(ok==2){
			self.playedTimeHasFinish-=v;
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
		getTypeTable(l,"AnimateImage");
		addMember(l,BeginAnimate);
		addMember(l,StopAnimate);
		addMember(l,"m_List",get_m_List,set_m_List,true);
		addMember(l,"speed",get_speed,set_speed,true);
		addMember(l,"curFrame",get_curFrame,set_curFrame,true);
		addMember(l,"maxFrame",get_maxFrame,set_maxFrame,true);
		// The null getter makes playedTimeHasFinish write-only from Lua, so scripts can set or
		// change handlers but not read them back.
		addMember(l,"playedTimeHasFinish",null,set_playedTimeHasFinish,true);
		// Finishes the type table and registers AnimateImage with MonoBehaviour as its parent
		// type.
		createTypeMetatable(l,null, typeof(AnimateImage),typeof(UnityEngine.MonoBehaviour));
	}
}
