/*
 * Registers Platform.IOSHelper with no members of its own, so all its members are looked up
 * through the Platform.PlatformHelper binding.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Platform_IOSHelper : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Platform.IOSHelper");
		createTypeMetatable(l,null, typeof(Platform.IOSHelper),typeof(Platform.PlatformHelper));
	}
}
