/*
 * Exposes the two static Slate.LuaPut methods to Lua through SLua. Each wrapper reads its
 * arguments off the Lua stack, calls the C# method and pushes true ahead of any result, and reg
 * puts both wrappers on the Slate.LuaPut type table.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Slate_LuaPut : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Put_s(IntPtr l) {
		try {
			Slate.LuaCondition a1;
			checkEnum(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			Slate.LuaPut.Put(a1,a2);
			// Put returns nothing, so the success flag is the only value pushed and the count is
			// 1.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Check_s(IntPtr l) {
		try {
			Slate.LuaCondition a1;
			checkEnum(l,1,out a1);
			var ret=Slate.LuaPut.Check(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Slate.LuaPut");
		addMember(l,Put_s);
		addMember(l,Check_s);
		createTypeMetatable(l,null, typeof(Slate.LuaPut));
	}
}
