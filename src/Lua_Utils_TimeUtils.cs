/*
 * Exposes the static time helpers of Utils.TimeUtils, along with a parameterless constructor, to
 * Lua. Each wrapper reads typed arguments from slot 1 onward and passes them on unchanged. It then
 * pushes true followed by the return value and returns 2.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_TimeUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.TimeUtils o;
			o=new Utils.TimeUtils();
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
	static public int GetLocalTime_s(IntPtr l) {
		try {
			// No arguments are read; whatever GetLocalTime returns is pushed after the flag.
			var ret=Utils.TimeUtils.GetLocalTime();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DateTime2Ms_s(IntPtr l) {
		try {
			// Six Int32 values are read from slots 1 to 6 and passed to DateTime2Ms by position,
			// so the Lua call must give them in the method's parameter order.
			System.Int32 a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			System.Int32 a4;
			checkType(l,4,out a4);
			System.Int32 a5;
			checkType(l,5,out a5);
			System.Int32 a6;
			checkType(l,6,out a6);
			var ret=Utils.TimeUtils.DateTime2Ms(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Ms2DateTime_s(IntPtr l) {
		try {
			System.Double a1;
			// The first argument is read as a Double, so a Lua number keeps any fractional part;
			// the second is read as a Boolean.
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			var ret=Utils.TimeUtils.Ms2DateTime(a1,a2);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Format_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			// Here the numeric argument is read as an Int64, not as the Double that Ms2DateTime
			// takes above.
			System.Int64 a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			var ret=Utils.TimeUtils.Format(a1,a2,a3);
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
		getTypeTable(l,"Utils.TimeUtils");
		addMember(l,GetLocalTime_s);
		addMember(l,DateTime2Ms_s);
		addMember(l,Ms2DateTime_s);
		addMember(l,Format_s);
		createTypeMetatable(l,constructor, typeof(Utils.TimeUtils));
	}
}
