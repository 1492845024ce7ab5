/*
 * Registers IgnoreShadow with SLua as a MonoBehaviour subtype that exposes no members of its own.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_IgnoreShadow : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"IgnoreShadow");
		createTypeMetatable(l,null, typeof(IgnoreShadow),typeof(UnityEngine.MonoBehaviour));
	}
}
