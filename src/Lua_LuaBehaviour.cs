/*
 * Lets Lua read and replace the LuaTable held by a LuaBehaviour component. Both accessors take the
 * component from slot 1 and push true ahead of any result.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_LuaBehaviour : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_luaTable(IntPtr l) {
		try {
			LuaBehaviour self=(LuaBehaviour)checkSelf(l);
			pushValue(l,true);
			// Pushes the stored table, so the script gets back the table the component holds.
			pushValue(l,self.luaTable);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_luaTable(IntPtr l) {
		try {
			LuaBehaviour self=(LuaBehaviour)checkSelf(l);
			SLua.LuaTable v;
			// The new value must convert to an SLua.LuaTable; a wrong type throws before the field
			// changes.
			checkType(l,2,out v);
			self.luaTable=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"LuaBehaviour");
		addMember(l,"luaTable",get_luaTable,set_luaTable,true);
		createTypeMetatable(l,null, typeof(LuaBehaviour),typeof(UnityEngine.MonoBehaviour));
	}
}
