/*
 * Gives Lua two static helpers that read a whole text file into a string and write a string out as
 * a file, both taking a path as their first argument. Because no self is read, arguments start at
 * stack index 1.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_FileUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ReadAllText_s(IntPtr l) {
		try {
			System.String a1;
			// The path is argument 1; a non-string throws before any file access.
			checkType(l,1,out a1);
			var ret=FileUtils.ReadAllText(a1);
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
	static public int WriteAllText_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			// Argument 2 is the text to write; nothing but the success flag is returned.
			FileUtils.WriteAllText(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"FileUtils");
		addMember(l,ReadAllText_s);
		addMember(l,WriteAllText_s);
		createTypeMetatable(l,null, typeof(FileUtils));
	}
}
