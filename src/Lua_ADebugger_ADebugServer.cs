/*
 * Lets Lua read and write ADebugger.ADebugServer's port. The getter pushes true and the port,
 * returning 2. The setter reads an integer from slot 2 into port and returns only the flag.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_ADebugger_ADebugServer : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_port(IntPtr l) {
		try {
			ADebugger.ADebugServer self=(ADebugger.ADebugServer)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.port);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_port(IntPtr l) {
		try {
			ADebugger.ADebugServer self=(ADebugger.ADebugServer)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.port=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"ADebugger.ADebugServer");
		addMember(l,"port",get_port,set_port,true);
		// Naming MonoBehaviour as the base type lets Lua reach the component's inherited members
		// through that type's binding.
		createTypeMetatable(l,null, typeof(ADebugger.ADebugServer),typeof(UnityEngine.MonoBehaviour));
	}
}
