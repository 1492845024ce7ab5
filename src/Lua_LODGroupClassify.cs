/*
 * Registers LODGroupClassify with Lua as a memberless type that takes everything from
 * MonoBehaviour's binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_LODGroupClassify : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LODGroupClassify");
		createTypeMetatable(l,null, typeof(LODGroupClassify),typeof(UnityEngine.MonoBehaviour));
	}
}
