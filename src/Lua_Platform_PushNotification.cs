/*
 * Exposes Platform.PushNotification to Lua through SLua: a constructor plus the static calls
 * NotifyMessage and CleanNotification. Each wrapper reads its arguments from the Lua stack, pushes
 * true as a success flag ahead of any result, and passes exceptions to error(l,e).
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Platform_PushNotification : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Platform.PushNotification o;
			o=new Platform.PushNotification();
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
	static public int NotifyMessage_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String a3;
			checkType(l,3,out a3);
			System.String a4;
			checkType(l,4,out a4);
			System.Int32 a5;
			checkType(l,5,out a5);
			System.String a6;
			checkType(l,6,out a6);
			Platform.PushNotification.NotifyMessage(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CleanNotification_s(IntPtr l) {
		try {
			Platform.PushNotification.CleanNotification();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static LuaCSFunction s_NotifyMessage_s=new LuaCSFunction(NotifyMessage_s);
	static LuaCSFunction s_CleanNotification_s=new LuaCSFunction(CleanNotification_s);
	static LuaCSFunction s_constructor=new LuaCSFunction(constructor);
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Members are added to the table opened by getTypeTable, so these calls sit between it and
		// createTypeMetatable.
		getTypeTable(l,"Platform.PushNotification");
		addMember(l,s_NotifyMessage_s);
		addMember(l,s_CleanNotification_s);
		createTypeMetatable(l,s_constructor, typeof(Platform.PushNotification));
	}
}
