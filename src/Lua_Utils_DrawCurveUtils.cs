/*
 * Binds Utils.DrawCurveUtils for Lua: queries and clearing keyed by EDrawPointType, an overloaded
 * Add chosen by argument count, and a read-only static Enabled property.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_DrawCurveUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsEnabled_s(IntPtr l) {
		try {
			Utils.DrawCurveUtils.EDrawPointType a1;
			checkEnum(l,1,out a1);
			var ret=Utils.DrawCurveUtils.IsEnabled(a1);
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
	static public int Clear_s(IntPtr l) {
		try {
			Utils.DrawCurveUtils.EDrawPointType a1;
			checkEnum(l,1,out a1);
			Utils.DrawCurveUtils.Clear(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Add_s(IntPtr l) {
		try {
			// lua_gettop gives the number of arguments, and that number selects the C# overload.
			// For example, Add(type, name, pos) has 3 and calls the three-parameter Add; adding a
			// Color makes 4, and a further Vector3 makes 5.
			int argc = LuaDLL.lua_gettop(l);
			if(argc==3){
				Utils.DrawCurveUtils.EDrawPointType a1;
				checkEnum(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				UnityEngine.Vector3 a3;
				checkType(l,3,out a3);
				Utils.DrawCurveUtils.Add(a1,a2,a3);
				pushValue(l,true);
				return 1;
			}
			if(argc==4){
				Utils.DrawCurveUtils.EDrawPointType a1;
				checkEnum(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				UnityEngine.Vector3 a3;
				checkType(l,3,out a3);
				UnityEngine.Color a4;
				checkType(l,4,out a4);
				Utils.DrawCurveUtils.Add(a1,a2,a3,a4);
				pushValue(l,true);
				return 1;
			}
			if(argc==5){
				Utils.DrawCurveUtils.EDrawPointType a1;
				checkEnum(l,1,out a1);
				System.String a2;
				checkType(l,2,out a2);
				UnityEngine.Vector3 a3;
				checkType(l,3,out a3);
				UnityEngine.Color a4;
				checkType(l,4,out a4);
				UnityEngine.Vector3 a5;
				checkType(l,5,out a5);
				Utils.DrawCurveUtils.Add(a1,a2,a3,a4,a5);
				pushValue(l,true);
				return 1;
			}
			// Any other count, such as 2 or 6, reaches this point, where false and a message are
			// pushed instead of raising an error, so the Lua caller must check the first result.
			pushValue(l,false);
			LuaDLL.lua_pushstring(l,"No matched override function Add to call");
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Enabled(IntPtr l) {
		try {
			pushValue(l,true);
			// Enabled is read as a static member, so no instance is taken from the stack.
			pushValue(l,Utils.DrawCurveUtils.Enabled);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.DrawCurveUtils");
		addMember(l,IsEnabled_s);
		addMember(l,Clear_s);
		addMember(l,Add_s);
		// The null setter makes Enabled read-only from Lua, and false registers it as a static
		// member rather than an instance member.
		addMember(l,"Enabled",get_Enabled,null,false);
		createTypeMetatable(l,null, typeof(Utils.DrawCurveUtils));
	}
}
