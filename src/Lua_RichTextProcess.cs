/*
 * Binds three static RichTextProcess functions for Lua. ProcessText and GetAnimateFilePath each
 * take one string and return one value, while AddAnimateData takes three strings and returns only
 * the success flag. There is no self, so these wrappers read their arguments from stack slot 1
 * onward. The metatable is built with no constructor wrapper, so only these statics are
 * registered.
 */
using System;
using UnityEngine.Scripting;
using SLua;

[Preserve]
public class Lua_RichTextProcess : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ProcessText_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=RichTextProcess.ProcessText(a1);
			pushValue(l,true);
			pushValue(l,ret);
			// Returns two values: the success flag true, then ret.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AddAnimateData_s(IntPtr l) {
		try {
			System.String a1;
			// The three strings are read from slots 1 to 3 and passed in that same order.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			RichTextProcess.AddAnimateData(a1,a2,a3);
			pushValue(l,true);
			// Only the success flag goes back to Lua.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetAnimateFilePath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=RichTextProcess.GetAnimateFilePath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"RichTextProcess");
		System.IntPtr _global_s_ProcessText_s = l;
		if ((object)processTextFunction == null)
			processTextFunction = ProcessText_s;
		addMember(_global_s_ProcessText_s, processTextFunction);
		System.IntPtr _global_s_AddAnimateData_s = l;
		if ((object)addAnimateDataFunction == null)
			addAnimateDataFunction = AddAnimateData_s;
		addMember(_global_s_AddAnimateData_s, addAnimateDataFunction);
		System.IntPtr _global_s_GetAnimateFilePath_s = l;
		if ((object)getAnimateFilePathFunction == null)
			getAnimateFilePathFunction = GetAnimateFilePath_s;
		addMember(_global_s_GetAnimateFilePath_s, getAnimateFilePathFunction);
		System.IntPtr _global_cr_l = l;
		// Passing null as the constructor registers no Lua constructor for RichTextProcess.
		createTypeMetatable(_global_cr_l, null, typeof(RichTextProcess));
	}
	static LuaCSFunction processTextFunction;
	static LuaCSFunction addAnimateDataFunction;
	static LuaCSFunction getAnimateFilePathFunction;
}
