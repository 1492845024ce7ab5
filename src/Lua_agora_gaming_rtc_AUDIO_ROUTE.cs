/*
 * Registers audio route numbers as a Lua enum table, where 2 and 4 are absent and DEFAULT is -1,
 * then pops it.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_AUDIO_ROUTE : SLua.LuaObject
{
	static public void reg(IntPtr l) {
		getEnumTable(l,"agora_gaming_rtc.AUDIO_ROUTE");
		addMember(l,0,"HEADSET");
		addMember(l,1,"EARPIECE");
		addMember(l,3,"SPEAKERPHONE");
		addMember(l,5,"BLUETOOTH");
		addMember(l,-1,"DEFAULT");
		LuaDLL.lua_pop(l, 1);
	}
}
