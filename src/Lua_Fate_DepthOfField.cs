using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Fate_DepthOfField : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Fate.DepthOfField has no members of its own. Its shader and material are reached through
		// the PostEffectsBase binding given as the parent.
		getTypeTable(l,"Fate.DepthOfField");
		createTypeMetatable(l,null, typeof(Fate.DepthOfField),typeof(PostEffectsBase));
	}
}
