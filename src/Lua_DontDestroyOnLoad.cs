/*
 * Registers DontDestroyOnLoad with Lua as a type that has no members of its own and takes
 * everything else from MonoBehaviour's binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DontDestroyOnLoad : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DontDestroyOnLoad");
		createTypeMetatable(l,null, typeof(DontDestroyOnLoad),typeof(UnityEngine.MonoBehaviour));
	}
}
