/*
 * Registers Utils.EffectNameForUI as a Lua type with no added members, no Lua constructor and
 * MonoBehaviour as its base.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_EffectNameForUI : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.EffectNameForUI");
		createTypeMetatable(l,null, typeof(Utils.EffectNameForUI),typeof(UnityEngine.MonoBehaviour));
	}
}
