using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Fate_Shadow : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Fate.Shadow has no members of its own. It is registered only so scripts can recognise
		// and type-check it, with everything else inherited from MonoBehaviour.
		getTypeTable(l,"Fate.Shadow");
		createTypeMetatable(l,null, typeof(Fate.Shadow),typeof(UnityEngine.MonoBehaviour));
	}
}
