/*
 * Registers client roles 1 and 2 as a Lua enum table, then pops that table from the stack.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_CLIENT_ROLE : SLua.LuaObject
{
	static public void reg(IntPtr l) {
		getEnumTable(l,"agora_gaming_rtc.CLIENT_ROLE");
		addMember(l,1,"BROADCASTER");
		addMember(l,2,"AUDIENCE");
		LuaDLL.lua_pop(l, 1);
	}
}
