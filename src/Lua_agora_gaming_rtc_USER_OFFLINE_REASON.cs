/*
 * Registers the three USER_OFFLINE_REASON names and their values, 0 to 2, for Lua.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_USER_OFFLINE_REASON : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"agora_gaming_rtc.USER_OFFLINE_REASON");
		addMember(l,0,"QUIT");
		addMember(l,1,"DROPPED");
		addMember(l,2,"BECOME_AUDIENCE");
		LuaDLL.lua_pop(l, 1);
	}
}
