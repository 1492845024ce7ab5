using System;
using SLua;
#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
[UnityEngine.Scripting.Preserve]
public class Lua_BeHitScript : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"BeHitScript");
		addMember(l,"HideTime",get_HideTime,set_HideTime,true);
		createTypeMetatable(l, null, typeof(BeHitScript),typeof(UnityEngine.MonoBehaviour));
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_HideTime(IntPtr l) {
		try {
			BeHitScript self=(BeHitScript)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.HideTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_HideTime(IntPtr l) {
		try {
			BeHitScript self=(BeHitScript)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.HideTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
