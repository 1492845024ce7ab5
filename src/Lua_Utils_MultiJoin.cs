/*
 * Registers Utils.MultiJoin in Lua as a MonoBehaviour-derived type with no added members and no
 * Lua constructor.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_MultiJoin : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.MultiJoin");
		createTypeMetatable(l,null, typeof(Utils.MultiJoin),typeof(UnityEngine.MonoBehaviour));
	}
}
