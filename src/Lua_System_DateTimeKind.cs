/*
 * Exposes DateTimeKind to Lua as a table of member names and integer values.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_System_DateTimeKind : LuaObject
{
	static public void reg(IntPtr l)
	{
		LuaObject.getEnumTable(l, "DateTimeKind");
		LuaObject.addMember(l, 0, "Unspecified");
		LuaObject.addMember(l, 1, "Utc");
		LuaObject.addMember(l, 2, "Local");
		// Pops the enum table so the Lua stack ends balanced.
		LuaDLL.lua_pop(l, 1);
	}
}
