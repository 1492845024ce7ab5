/*
 * Lets Lua scripts drive a DebugLine component: AddPoint forwards one Vector3, and Vector3List,
 * Index and DestroyTime get property wrappers. Getters return two values, true followed by the
 * field, while setters and AddPoint return only true. A failed conversion or a throwing member
 * becomes a Lua error via error(l,e). reg binds them all into the "DebugLine" type table and links
 * the metatable to MonoBehaviour.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
[Preserve]
public class Lua_DebugLine : LuaObject {
	/// <summary>
	/// Held statically so each delegate registered in reg is not collected while Lua still holds
	/// its function pointer.
	/// </summary>
	static LuaCSFunction s_AddPoint = new LuaCSFunction(AddPoint);
	static LuaCSFunction s_get_Vector3List = new LuaCSFunction(get_Vector3List);
	static LuaCSFunction s_set_Vector3List = new LuaCSFunction(set_Vector3List);
	static LuaCSFunction s_get_Index = new LuaCSFunction(get_Index);
	static LuaCSFunction s_set_Index = new LuaCSFunction(set_Index);
	static LuaCSFunction s_get_DestroyTime = new LuaCSFunction(get_DestroyTime);
	static LuaCSFunction s_set_DestroyTime = new LuaCSFunction(set_DestroyTime);
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AddPoint(IntPtr l) {
		try{
		// Slot 1 must hold the DebugLine instance and slot 2 a value convertible to Vector3.
		DebugLine self=(DebugLine)checkSelf(l);
			Vector3 a1;
checkType(l,2,out a1);
			self.AddPoint(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_Vector3List(IntPtr l) {
		try {
			DebugLine self=(DebugLine)checkSelf(l);
			pushValue(l,true);
			// The return count of 2 makes Lua receive both the success flag and the list.
			pushValue(l,self.Vector3List);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_Vector3List(IntPtr l) {
		try {
			DebugLine self=(DebugLine)checkSelf(l);
			System.Collections.Generic.List<Vector3> v;
			// The generic checkType turns slot 2 into a List<Vector3>, which then takes the place
			// of the component's list.
			checkType< System.Collections.Generic.List<Vector3> >(l,2,out v);
			self.Vector3List=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_Index(IntPtr l) {
		try {
			DebugLine self=(DebugLine)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Index);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_Index(IntPtr l) {
		try {
			DebugLine self=(DebugLine)checkSelf(l);
			int v;
			// Index is read as an int from slot 2 and stored without any range check here.
			checkType(l,2,out v);
			self.Index=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_DestroyTime(IntPtr l) {
		try {
			DebugLine self=(DebugLine)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DestroyTime);
			return 2;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_DestroyTime(IntPtr l) {
		try {
			DebugLine self=(DebugLine)checkSelf(l);
			float v;
			// DestroyTime is converted to a float from slot 2 and stored as given.
			checkType(l,2,out v);
			self.DestroyTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e){
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DebugLine");
		addMember(l,s_AddPoint);
		// Each property here passes both a getter and a setter, so Lua can read and write it under
		// the same name.
		addMember(l,"Vector3List",s_get_Vector3List,s_set_Vector3List,true);
		addMember(l,"Index",s_get_Index,s_set_Index,true);
		addMember(l,"DestroyTime",s_get_DestroyTime,s_set_DestroyTime,true);
		createTypeMetatable(l,null, typeof(DebugLine),typeof(UnityEngine.MonoBehaviour));
	}
}
