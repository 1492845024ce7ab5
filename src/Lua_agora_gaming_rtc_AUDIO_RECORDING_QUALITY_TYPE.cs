/*
 * Registers recording quality levels 0, 1 and 2 as a Lua enum table, then pops that table off the
 * stack.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_AUDIO_RECORDING_QUALITY_TYPE : SLua.LuaObject
{
	static public void reg(IntPtr l) {
		getEnumTable(l,"agora_gaming_rtc.AUDIO_RECORDING_QUALITY_TYPE");
		addMember(l,0,"AUDIO_RECORDING_QUALITY_LOW");
		addMember(l,1,"AUDIO_RECORDING_QUALITY_MEDIUM");
		addMember(l,2,"AUDIO_RECORDING_QUALITY_HIGH");
		LuaDLL.lua_pop(l, 1);
	}
}
