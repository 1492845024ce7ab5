/*
 * Exposes PartWeaponColorInfo's ResetWeaponColorInfo to Lua through SLua, with reg adding it to
 * the type table and creating the metatable with MonoBehaviour as the parent type. The wrapper
 * takes no argument and pushes only a success flag, so it returns 1.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_PartWeaponColorInfo : SLua.LuaObject {
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetWeaponColorInfo(IntPtr l) {
		try {
			PartWeaponColorInfo self=(PartWeaponColorInfo)checkSelf(l);
			self.ResetWeaponColorInfo();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PartWeaponColorInfo");
		addMember(l,ResetWeaponColorInfo);
		createTypeMetatable(l,null, typeof(PartWeaponColorInfo),typeof(UnityEngine.MonoBehaviour));
	}
}
