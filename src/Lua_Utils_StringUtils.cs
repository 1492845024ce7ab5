/*
 * Exposes the static helpers of Utils.StringUtils to Lua, along with a parameterless constructor.
 * Each wrapper checks its inputs from slot 1 onward, calls the helper, then pushes true followed
 * by the results. The returned count is always one more than the number of results. C# out
 * parameters are returned to Lua as extra values after the main result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_StringUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.StringUtils o;
			o=new Utils.StringUtils();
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
	static public int IsExceedLengthLimit_Han2En1_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			// a3 and a4 are out parameters: they are never read from the stack and are filled in
			// by the call.
			System.String a3;
			System.Int32 a4;
			var ret=Utils.StringUtils.IsExceedLengthLimit_Han2En1(a1,a2,out a3,out a4);
			// Lua receives four values: the success flag, the call's result, then a3's string and
			// a4's Int32, in that order.
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SubString_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=Utils.StringUtils.SubString(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FormatString_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.Object[] a2;
			// checkArray turns the value in slot 2 into a System.Object array, which is passed
			// whole as FormatString's second argument.
			checkArray(l,2,out a2);
			var ret=Utils.StringUtils.FormatString(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUniqueId_s(IntPtr l) {
		try {
			// No arguments are read; only the value GetUniqueId returns is pushed after the flag.
			var ret=Utils.StringUtils.GetUniqueId();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FilterString_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Utils.StringUtils.FilterString(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int FilterChar_s(IntPtr l) {
		try {
			System.Char a1;
			// FilterChar takes a single System.Char from slot 1, whereas FilterString above takes
			// a whole string.
			checkType(l,1,out a1);
			var ret=Utils.StringUtils.FilterChar(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetStringMD5Hash_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=Utils.StringUtils.GetStringMD5Hash(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.StringUtils");
		addMember(l,IsExceedLengthLimit_Han2En1_s);
		addMember(l,SubString_s);
		addMember(l,FormatString_s);
		addMember(l,GetUniqueId_s);
		addMember(l,FilterString_s);
		addMember(l,FilterChar_s);
		addMember(l,GetStringMD5Hash_s);
		// The constructor is registered, so Lua can create StringUtils instances even though every
		// member bound here is static.
		createTypeMetatable(l,constructor, typeof(Utils.StringUtils));
	}
}
