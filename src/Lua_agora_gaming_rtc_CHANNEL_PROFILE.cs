/*
 * Registers the two channel profile values, 2 and 3, as a Lua enum table, then pops it from the
 * stack.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_CHANNEL_PROFILE : SLua.LuaObject
{
	static public void reg(IntPtr l) {
		getEnumTable(l,"agora_gaming_rtc.CHANNEL_PROFILE");
		addMember(l,2,"GAME_FREE_MODE");
		addMember(l,3,"GAME_COMMAND_MODE");
		LuaDLL.lua_pop(l, 1);
	}
}
