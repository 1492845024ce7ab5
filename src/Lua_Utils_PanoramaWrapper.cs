/*
 * Exposes Utils.PanoramaWrapper to Lua through a parameterless constructor and five static
 * methods. Every parameter of these methods is a string except one Texture2D. Each static wrapper
 * reads its arguments from slot 1 upward in parameter order and calls the method. It then pushes
 * only the success flag, so none of them returns a value to Lua. reg adds the statics and passes
 * the constructor to createTypeMetatable, which lets Lua create instances.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_PanoramaWrapper : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.PanoramaWrapper o;
			// Builds a new instance and pushes it after the success flag; the return value of 2
			// counts both.
			o=new Utils.PanoramaWrapper();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReSetPanoramaJSPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			Utils.PanoramaWrapper.ReSetPanoramaJSPath(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateImageJSFile_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			UnityEngine.Texture2D a4;
			// The fourth argument is a UnityEngine.Texture2D, the only parameter among these
			// wrappers that is not a string.
			checkType(l,4,out a4);
			Utils.PanoramaWrapper.CreateImageJSFile(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUserInfo_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.String a4;
			checkType(l,4,out a4);
			System.String a5;
			checkType(l,5,out a5);
			System.String a6;
			checkType(l,6,out a6);
			// All six strings are passed by position. Each check tests only the type, so Lua
			// arguments given in the wrong order are not caught here.
			Utils.PanoramaWrapper.SetUserInfo(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetInviteCode_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Utils.PanoramaWrapper.SetInviteCode(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CreateUserInfoFile_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			Utils.PanoramaWrapper.CreateUserInfoFile(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.PanoramaWrapper");
		addMember(l,ReSetPanoramaJSPath_s);
		addMember(l,CreateImageJSFile_s);
		addMember(l,SetUserInfo_s);
		addMember(l,SetInviteCode_s);
		addMember(l,CreateUserInfoFile_s);
		// Passing constructor here, unlike the null used for the MonoBehaviour types, lets Lua
		// create PanoramaWrapper objects.
		createTypeMetatable(l,constructor, typeof(Utils.PanoramaWrapper));
	}
}
