/*
 * Binds Platform.RealtimeVoice for Lua with these members: instance methods setAppId, createEngine
 * and destroyEngine, the static getRealtimeVoice and setDebug, and properties for the engine, the
 * audio effect manager and the static isDebug flag. Instance wrappers take the object from stack
 * index 1 through checkSelf and their argument from index 2, while static ones start at index 1.
 * Every wrapper pushes true first and returns how many values it pushed, or hands exceptions to
 * error. No constructor is registered, so Lua obtains instances only through getRealtimeVoice_s.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Platform_RealtimeVoice : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setAppId(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			System.String a1;
			checkType(l,2,out a1);
			self.setAppId(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int createEngine(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			self.createEngine();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int destroyEngine(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			self.destroyEngine();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int getRealtimeVoice_s(IntPtr l) {
		try {
			Platform.RealtimeVoice o;
			o=Platform.RealtimeVoice.getRealtimeVoice();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int setDebug_s(IntPtr l) {
		try {
			System.Boolean a1;
			checkType(l,1,out a1);
			Platform.RealtimeVoice.setDebug(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mRtcEngine(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mRtcEngine);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mRtcEngine(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			agora_gaming_rtc.IRtcEngine v;
			checkType(l,2,out v);
			self.mRtcEngine=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_mAudioEffectManager(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.mAudioEffectManager);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_mAudioEffectManager(IntPtr l) {
		try {
			Platform.RealtimeVoice self=(Platform.RealtimeVoice)checkSelf(l);
			agora_gaming_rtc.IAudioEffectManager v;
			checkType(l,2,out v);
			self.mAudioEffectManager=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_isDebug(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,Platform.RealtimeVoice.isDebug);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_isDebug(IntPtr l) {
		// Reads the new value from index 2, like the instance setters, and leaves index 1 unread.
		try {
			System.Boolean v;
			checkType(l,2,out v);
			Platform.RealtimeVoice.isDebug=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// These delegates are created once and kept in static fields, so reg hands the same instances
	/// to Lua each time and they stay referenced.
	/// </summary>
	static LuaCSFunction s_setAppId=new LuaCSFunction(setAppId);
	static LuaCSFunction s_createEngine=new LuaCSFunction(createEngine);
	static LuaCSFunction s_destroyEngine=new LuaCSFunction(destroyEngine);
	static LuaCSFunction s_getRealtimeVoice_s=new LuaCSFunction(getRealtimeVoice_s);
	static LuaCSFunction s_setDebug_s=new LuaCSFunction(setDebug_s);
	static LuaCSFunction s_get_mRtcEngine=new LuaCSFunction(get_mRtcEngine);
	static LuaCSFunction s_set_mRtcEngine=new LuaCSFunction(set_mRtcEngine);
	static LuaCSFunction s_get_mAudioEffectManager=new LuaCSFunction(get_mAudioEffectManager);
	static LuaCSFunction s_set_mAudioEffectManager=new LuaCSFunction(set_mAudioEffectManager);
	static LuaCSFunction s_get_isDebug=new LuaCSFunction(get_isDebug);
	static LuaCSFunction s_set_isDebug=new LuaCSFunction(set_isDebug);
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Platform.RealtimeVoice");
		addMember(l,s_setAppId);
		addMember(l,s_createEngine);
		addMember(l,s_destroyEngine);
		addMember(l,s_getRealtimeVoice_s);
		addMember(l,s_setDebug_s);
		// The trailing true marks instance properties. isDebug below passes false, which matches
		// its static getter and setter.
		addMember(l,"mRtcEngine",s_get_mRtcEngine,s_set_mRtcEngine,true);
		addMember(l,"mAudioEffectManager",s_get_mAudioEffectManager,s_set_mAudioEffectManager,true);
		addMember(l,"isDebug",s_get_isDebug,s_set_isDebug,false);
		// A null constructor means Lua cannot create a RealtimeVoice directly.
		createTypeMetatable(l,null, typeof(Platform.RealtimeVoice));
	}
}
