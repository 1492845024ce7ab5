/*
 * Exposes the DamageMotion component to Lua through SLua. Each wrapper takes the component from
 * stack slot 1, reads any further arguments from the next slots, calls the instance, and pushes
 * true to mark success; an exception becomes a Lua error through error(l,e). reg builds the
 * "DamageMotion" type table, binds the wrappers, and chains its metatable to MonoBehaviour so
 * inherited members still resolve.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_DamageMotion : LuaObject {
	/// <summary>
	/// The wrapper delegates live in static fields so the function pointers handed to Lua in reg
	/// stay valid for as long as the type exists.
	/// </summary>
	static LuaCSFunction s_Init = new LuaCSFunction(Init);
	static LuaCSFunction s_Run = new LuaCSFunction(Run);
	static LuaCSFunction s_set_m_Callback = new LuaCSFunction(set_m_Callback);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Init(IntPtr l) {
		try{
		// The Lua call passes self, then three Vector3 values in slots 2-4, then seven floats in
		// slots 5-11, matched in order to the Init parameters; a slot that won't convert throws,
		// and the catch reports it.
		DamageMotion self=(DamageMotion)checkSelf(l);
			Vector3 a1;
checkType(l,2,out a1);
			Vector3 a2;
checkType(l,3,out a2);
			Vector3 a3;
checkType(l,4,out a3);
			float a4;
checkType(l,5,out a4);
			float a5;
checkType(l,6,out a5);
			float a6;
checkType(l,7,out a6);
			float a7;
checkType(l,8,out a7);
			float a8;
checkType(l,9,out a8);
			float a9;
checkType(l,10,out a9);
			float a10;
checkType(l,11,out a10);
			self.Init(a1,a2,a3,a4,a5,a6,a7,a8,a9,a10);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Run(IntPtr l) {
		try{
		DamageMotion self=(DamageMotion)checkSelf(l);
			System.Action a1;
LuaDelegation.checkDelegate(l,2,out a1);
			self.Run(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_Callback(IntPtr l) {
		try {
			DamageMotion self=(DamageMotion)checkSelf(l);
			System.Action v;
			// op tells how the Lua side assigned: 0 replaces the callback, 1 adds to its
			// invocation list, 2 removes from it.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			if(op==0)	self.m_Callback=v;
			else if(op==1) self.m_Callback+=v;
			else if(op==2) self.m_Callback-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DamageMotion");
		addMember(l,s_Init);
		addMember(l,s_Run);
		// Passing null as the getter makes m_Callback write-only from Lua.
		addMember(l,"m_Callback",null,s_set_m_Callback,true);
		createTypeMetatable(l,null, typeof(DamageMotion),typeof(UnityEngine.MonoBehaviour));
	}
}
