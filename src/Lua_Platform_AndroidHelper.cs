using System;
using SLua;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;
[UnityEngine.Scripting.Preserve]
public class Lua_Platform_AndroidHelper : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddAFEvent(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"AddAFEvent");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			obj.AddAFEvent(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int AddEfunEvent(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"AddEfunEvent");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.AddEfunEvent(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CallPlatformInterface(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CallPlatformInterface");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.CallPlatformInterface(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CallPlatformInterfaceWithReturnValue(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CallPlatformInterfaceWithReturnValue");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String o = obj.CallPlatformInterfaceWithReturnValue(a1);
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
	static public int GetPlatformVersion(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetPlatformVersion");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.GetPlatformVersion();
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
	static public int SdkLogin(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkLogin");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.SdkLogin();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SdkIsHasLogin(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkIsHasLogin");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Boolean o = obj.SdkIsHasLogin();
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
	static public int SdkLogout(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkLogout");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.SdkLogout();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SdkRoleCreate(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkRoleCreate");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SdkRoleCreate(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SdkRoleLogin(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkRoleLogin");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SdkRoleLogin(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SdkRoleLogout(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkRoleLogout");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SdkRoleLogout(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SdkRoleLevelUp(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SdkRoleLevelUp");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SdkRoleLevelUp(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDefaultTimeZone(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetDefaultTimeZone");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.GetDefaultTimeZone();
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
	static public int GetTimeZoneOffset(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetTimeZoneOffset");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int64 o = obj.GetTimeZoneOffset(a1);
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
	static public int GetTimeZoneRawOffset(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetTimeZoneRawOffset");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Int64 o = obj.GetTimeZoneRawOffset(a1);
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
	static public int IsDaylightTime(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"IsDaylightTime");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Boolean o = obj.IsDaylightTime(a1);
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
	static public int PickImage(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"PickImage");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.PickImage(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CosUpload(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CosUpload");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			obj.CosUpload(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetGameInfoWithRoleId(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SetGameInfoWithRoleId");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			obj.SetGameInfoWithRoleId(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RecordEvent(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(System.Collections.Hashtable))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"RecordEvent");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Collections.Hashtable a2;
			checkType(l,3,out a2);
			obj.RecordEvent(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OpenUrl(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"OpenUrl");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.OpenUrl(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsFromGameCenter(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"IsFromGameCenter");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Boolean o = obj.IsFromGameCenter();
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
	static public int LaunchGameCenter(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"LaunchGameCenter");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.LaunchGameCenter();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSafeArea(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetSafeArea");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			UnityEngine.Rect o = obj.GetSafeArea();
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
	static public int GetSafeAreaX(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetSafeAreaX");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Int32 o = obj.GetSafeAreaX();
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
	static public int GetSafeAreaY(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetSafeAreaY");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Int32 o = obj.GetSafeAreaY();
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
	static public int CopyToPasteboard(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CopyToPasteboard");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.CopyToPasteboard(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetBrightness(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetBrightness");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Single o = obj.GetBrightness();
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
	static public int GetManualScreenBrightness(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetManualScreenBrightness");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Single o = obj.GetManualScreenBrightness();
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
	static public int GetAutoScreenBrightness(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetAutoScreenBrightness");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Single o = obj.GetAutoScreenBrightness();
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
	static public int GetAutoScreenBrightnessOrg(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetAutoScreenBrightnessOrg");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Single o = obj.GetAutoScreenBrightnessOrg();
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
	static public int SetBrightness(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(float),typeof(bool))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SetBrightness");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			obj.SetBrightness(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int UpdateBrightness(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"UpdateBrightness");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.UpdateBrightness(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsAutoBrightness(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"IsAutoBrightness");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Boolean o = obj.IsAutoBrightness();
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
	static public int GetMediaID(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetMediaID");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Int32 o = obj.GetMediaID();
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
	static public int SeeQRCode(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SeeQRCode");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.SeeQRCode();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetDeviceToken(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetDeviceToken");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.GetDeviceToken();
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
	static public int SetBuglyVersionInfo(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SetBuglyVersionInfo");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SetBuglyVersionInfo(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetBuglyUid(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SetBuglyUid");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SetBuglyUid(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoPay(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"DoPay");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.DoPay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPhoneTail(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetPhoneTail");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.GetPhoneTail();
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
	static public int GetPhoneBrand(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"GetPhoneBrand");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.GetPhoneBrand();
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
	static public int BindOrChangeBindPhone(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"BindOrChangeBindPhone");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.BindOrChangeBindPhone();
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
	static public int VerifyPhoneState(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"VerifyPhoneState");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String o = obj.VerifyPhoneState();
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
	static public int SetAvatarUrl(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SetAvatarUrl");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			obj.SetAvatarUrl(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShowSprite(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShowSprite");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.ShowSprite(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int HideSprite(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"HideSprite");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.HideSprite();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CloseSprite(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CloseSprite");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.CloseSprite();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetWeiXinKey(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SetWeiXinKey");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			obj.SetWeiXinKey(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SaveImageToGallery(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"SaveImageToGallery");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.SaveImageToGallery(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareWeChat(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareWeChat");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			obj.ShareWeChat(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareWeChatWeb(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareWeChatWeb");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			obj.ShareWeChatWeb(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareMoments(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareMoments");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			obj.ShareMoments(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareMomentsWeb(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareMomentsWeb");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			obj.ShareMomentsWeb(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareWeiBo(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareWeiBo");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			obj.ShareWeiBo(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareWeiBoWeb(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareWeiBoWeb");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			obj.ShareWeiBoWeb(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareContent(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(int),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareContent");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			obj.ShareContent(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ShareWebContent(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(int),typeof(string),typeof(string),typeof(string),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"ShareWebContent");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			System.String a2;
			checkType(l,3,out a2);
			System.String a3;
			checkType(l,4,out a3);
			System.String a4;
			checkType(l,5,out a4);
			System.String a5;
			checkType(l,6,out a5);
			obj.ShareWebContent(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnBackPressed(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"OnBackPressed");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			obj.OnBackPressed(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CheckPermissions(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(string),typeof(bool))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CheckPermissions");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			System.Boolean a2;
			checkType(l,3,out a2);
			System.Boolean o = obj.CheckPermissions(a1,a2);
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
	static public int StartRecordScreen(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"StartRecordScreen");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.StartRecordScreen();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int StopRecordScreen(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper),typeof(bool))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"StopRecordScreen");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Boolean a1;
			checkType(l,2,out a1);
			obj.StopRecordScreen(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CancelRecordScreen(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"CancelRecordScreen");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			obj.CancelRecordScreen();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsSystemSupportScreenRecord(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"IsSystemSupportScreenRecord");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Boolean o = obj.IsSystemSupportScreenRecord();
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
	static public int IsScreenRecording(IntPtr l) {
		try {
			#if UNITY_EDITOR
			if(LuaObject.matchType(l,1,typeof(Platform.AndroidHelper))){
				DebugHook.checkHook(l,typeof(Platform.AndroidHelper),"IsScreenRecording");
			}
			#endif
			Platform.AndroidHelper obj = (Platform.AndroidHelper)LuaObject.checkSelf(l);
			System.Boolean o = obj.IsScreenRecording();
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
	static public int JavaMethodCall_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			System.String o = Platform.AndroidHelper.JavaMethodCall(a1,a2);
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
	static public int doSdk_s(IntPtr l) {
		try {
			System.String a1;
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			Platform.AndroidHelper.doSdk(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_SDK_JAVA_CLASS(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Platform.AndroidHelper.SDK_JAVA_CLASS);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PLATFORM_CLASS(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Platform.AndroidHelper.PLATFORM_CLASS);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Platform.AndroidHelper");
		addMember(l,AddAFEvent);
		addMember(l,AddEfunEvent);
		addMember(l,CallPlatformInterface);
		addMember(l,CallPlatformInterfaceWithReturnValue);
		addMember(l,GetPlatformVersion);
		addMember(l,SdkLogin);
		addMember(l,SdkIsHasLogin);
		addMember(l,SdkLogout);
		addMember(l,SdkRoleCreate);
		addMember(l,SdkRoleLogin);
		addMember(l,SdkRoleLogout);
		addMember(l,SdkRoleLevelUp);
		addMember(l,GetDefaultTimeZone);
		addMember(l,GetTimeZoneOffset);
		addMember(l,GetTimeZoneRawOffset);
		addMember(l,IsDaylightTime);
		addMember(l,PickImage);
		addMember(l,CosUpload);
		addMember(l,SetGameInfoWithRoleId);
		addMember(l,RecordEvent);
		addMember(l,OpenUrl);
		addMember(l,IsFromGameCenter);
		addMember(l,LaunchGameCenter);
		addMember(l,GetSafeArea);
		addMember(l,GetSafeAreaX);
		addMember(l,GetSafeAreaY);
		addMember(l,CopyToPasteboard);
		addMember(l,GetBrightness);
		addMember(l,GetManualScreenBrightness);
		addMember(l,GetAutoScreenBrightness);
		addMember(l,GetAutoScreenBrightnessOrg);
		addMember(l,SetBrightness);
		addMember(l,UpdateBrightness);
		addMember(l,IsAutoBrightness);
		addMember(l,GetMediaID);
		addMember(l,SeeQRCode);
		addMember(l,GetDeviceToken);
		addMember(l,SetBuglyVersionInfo);
		addMember(l,SetBuglyUid);
		addMember(l,DoPay);
		addMember(l,GetPhoneTail);
		addMember(l,GetPhoneBrand);
		addMember(l,BindOrChangeBindPhone);
		addMember(l,VerifyPhoneState);
		addMember(l,SetAvatarUrl);
		addMember(l,ShowSprite);
		addMember(l,HideSprite);
		addMember(l,CloseSprite);
		addMember(l,SetWeiXinKey);
		addMember(l,SaveImageToGallery);
		addMember(l,ShareWeChat);
		addMember(l,ShareWeChatWeb);
		addMember(l,ShareMoments);
		addMember(l,ShareMomentsWeb);
		addMember(l,ShareWeiBo);
		addMember(l,ShareWeiBoWeb);
		addMember(l,ShareContent);
		addMember(l,ShareWebContent);
		addMember(l,OnBackPressed);
		addMember(l,CheckPermissions);
		addMember(l,StartRecordScreen);
		addMember(l,StopRecordScreen);
		addMember(l,CancelRecordScreen);
		addMember(l,IsSystemSupportScreenRecord);
		addMember(l,IsScreenRecording);
		addMember(l,JavaMethodCall_s);
		addMember(l,doSdk_s);
		addMember(l,"SDK_JAVA_CLASS",get_SDK_JAVA_CLASS,null,false);
		addMember(l,"PLATFORM_CLASS",get_PLATFORM_CLASS,null,false);
		createTypeMetatable(l,null, typeof(Platform.AndroidHelper),typeof(Platform.PlatformHelper));
	}
}
