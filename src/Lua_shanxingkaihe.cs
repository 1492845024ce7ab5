/*
 * Exposes four instance fields of the shanxingkaihe component (mode, radius, angleDegree and
 * m_Timer) to Lua as read-write properties. Each callback takes the component from stack slot 1.
 * Getters return a true flag plus the value, and setters return only the flag. Exceptions become
 * Lua errors through error. reg binds the callbacks by name.
 */
using System;
using UnityEngine.Scripting;
using SLua;
[Preserve]
public class Lua_shanxingkaihe : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback lets the native Lua runtime call this static method under AOT
	/// compilation. Preserve keeps code stripping from removing it, since it is reached only
	/// through reg.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_mode(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			pushValue(l,true);
			// The enum crosses into Lua as its integer value, which is the same form set_mode
			// reads back.
			pushEnum(l,(int)self.mode);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_mode(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			// Slot 2 holds the new value, and checkEnum turns the Lua integer back into
			// shanxingkaihe.Mode.
			shanxingkaihe.Mode v;checkEnum(l,2,out v);
			self.mode=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_radius(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.radius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_radius(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			float v;checkType(l,2,out v);
			self.radius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_angleDegree(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.angleDegree);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_angleDegree(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			float v;checkType(l,2,out v);
			self.angleDegree=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_m_Timer(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_Timer);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_m_Timer(IntPtr l) {
		try {
			shanxingkaihe self=(shanxingkaihe)checkSelf(l);
			float v;checkType(l,2,out v);
			self.m_Timer=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"shanxingkaihe");
		addMember(l,"mode",get_mode,set_mode,true);
		addMember(l,"radius",get_radius,set_radius,true);
		addMember(l,"angleDegree",get_angleDegree,set_angleDegree,true);
		addMember(l,"m_Timer",get_m_Timer,set_m_Timer,true);
		// Passing null registers no constructor, so Lua cannot create this type. Naming
		// MonoBehaviour as the parent lets inherited members resolve through that type's
		// metatable.
		createTypeMetatable(l,null, typeof(shanxingkaihe),typeof(UnityEngine.MonoBehaviour));
	}
}
