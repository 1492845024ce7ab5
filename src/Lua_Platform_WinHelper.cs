/*
 * Registers Platform.WinHelper for Lua with no members and no constructor, naming only
 * Platform.PlatformHelper as its parent type.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Platform_WinHelper : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Platform.WinHelper");
		createTypeMetatable(l,null, typeof(Platform.WinHelper),typeof(Platform.PlatformHelper));
	}
}
