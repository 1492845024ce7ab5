/*
 * Exposes Utils.ResTipsString to Lua with a constructor, a static SetLanguage that takes a string,
 * and a static GetTips that takes an Int32 and returns a value. Both statics read their argument
 * from slot 1 and push the success flag before any result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_ResTipsString : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.ResTipsString o;
			o=new Utils.ResTipsString();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLanguage_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			Utils.ResTipsString.SetLanguage(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetTips_s(IntPtr l) {
		try {
			System.Int32 a1;
			// The argument is read as an Int32, and GetTips's result is pushed after the success
			// flag, so the wrapper returns 2.
			checkType(l,1,out a1);
			var ret=Utils.ResTipsString.GetTips(a1);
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
		getTypeTable(l,"Utils.ResTipsString");
		addMember(l,SetLanguage_s);
		addMember(l,GetTips_s);
		createTypeMetatable(l,constructor, typeof(Utils.ResTipsString));
	}
}
