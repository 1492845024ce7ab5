using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Water : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Water has no members of its own. It is registered only so scripts can recognise and
		// type-check it, with everything else inherited from MonoBehaviour.
		getTypeTable(l,"Water");
		createTypeMetatable(l,null, typeof(Water),typeof(UnityEngine.MonoBehaviour));
	}
}
