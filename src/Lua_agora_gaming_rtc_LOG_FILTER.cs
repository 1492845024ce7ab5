/*
 * Registers the LOG_FILTER enum's names with their numeric values as a Lua enum table.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_LOG_FILTER : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"agora_gaming_rtc.LOG_FILTER");
		addMember(l,0,"OFF");
		addMember(l,8,"CRITICAL");
		addMember(l,12,"ERROR");
		addMember(l,14,"WARNING");
		addMember(l,15,"INFO");
		addMember(l,2063,"DEBUG");
		// Pops the enum table left on the stack once its members are added.
		LuaDLL.lua_pop(l, 1);
	}
}
