/*
 * Binds ForEditorUseWrapper to Lua with a no-argument constructor and one static loader that takes
 * a path and returns whatever LoadAssetAtPath gives back. Both push true ahead of their result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ForEditorUseWrapper : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			ForEditorUseWrapper o;
			// No Lua arguments are read; any that are passed are ignored.
			o=new ForEditorUseWrapper();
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
	static public int LoadAssetAtPath_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			var ret=ForEditorUseWrapper.LoadAssetAtPath(a1);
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
		getTypeTable(l,"ForEditorUseWrapper");
		addMember(l,LoadAssetAtPath_s);
		// Unlike the other bindings here, a constructor is passed, so scripts can create
		// instances.
		createTypeMetatable(l,constructor, typeof(ForEditorUseWrapper));
	}
}
