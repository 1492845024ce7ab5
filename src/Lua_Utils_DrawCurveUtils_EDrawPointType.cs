/*
 * Registers the numbers 0 to 5 under the enum's names in a Lua table, then pops that table from
 * the stack.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_DrawCurveUtils_EDrawPointType : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getEnumTable(l,"Utils.DrawCurveUtils.EDrawPointType");
		addMember(l,0,"None");
		addMember(l,1,"ClickGround");
		addMember(l,2,"RaycastByCamera");
		addMember(l,3,"RaycastBySkill");
		addMember(l,4,"RaycastByArrange");
		addMember(l,5,"PathFinding");
		LuaDLL.lua_pop(l, 1);
	}
}
