/// <summary>
/// Registers the QUARANIA.ECurveResult values in Lua as WL.ECurveResult, mapping each name to its
/// integer, then pops the enum table off the stack.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_WL_ECurveResult : SLua.LuaObject {
	static public void reg(System.IntPtr l) {
		getEnumTable(l, "WL.ECurveResult");
		addMember(l, (int)QUARANIA.ECurveResult.PASS, "PASS");
		addMember(l, (int)QUARANIA.ECurveResult.BLOCK, "BLOCK");
		addMember(l, (int)QUARANIA.ECurveResult.GROUND, "GROUND");
		addMember(l, (int)QUARANIA.ECurveResult.INVALID, "INVALID");
		addMember(l, (int)QUARANIA.ECurveResult.STUCK, "STUCK");
		SLua.LuaDLL.lua_pop(l, 1);
	}
}
