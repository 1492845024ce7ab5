/// <summary>
/// Publishes QUARANIA.EMoveResult to Lua as the table WL.EMoveResult with six named integer values,
/// PASS through STUCK, then pops that table off the stack.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_WL_EMoveResult : SLua.LuaObject {
	static public void reg(System.IntPtr l) {
		getEnumTable(l, "WL.EMoveResult");
		addMember(l, (int)QUARANIA.EMoveResult.PASS, "PASS");
		addMember(l, (int)QUARANIA.EMoveResult.EDGE, "EDGE");
		addMember(l, (int)QUARANIA.EMoveResult.BLOCK, "BLOCK");
		addMember(l, (int)QUARANIA.EMoveResult.DROP, "DROP");
		addMember(l, (int)QUARANIA.EMoveResult.INVALID, "INVALID");
		addMember(l, (int)QUARANIA.EMoveResult.STUCK, "STUCK");
		SLua.LuaDLL.lua_pop(l, 1);
	}
}
