/*
 * Exposes the NoticeMessage type to Lua through SLua. reg builds its type table, registering clear
 * and a getter/setter pair for each of the six fields what, intArg1, intArg2, strArg, custom and
 * datalen, then creates the metatable with constructor as the creation function. Every bound
 * function reads its instance with checkSelf and pushes true as a success flag before any result.
 * It returns the count of values it pushed, so getters return 2 and setters and clear return 1.
 * Any exception becomes a Lua error result through error.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_gcloud_voice_GCloudVoiceEngine_NoticeMessage : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage o = new gcloud_voice.GCloudVoiceEngine.NoticeMessage();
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
	static public int clear(IntPtr l) {
		try {
			// checkSelf takes the instance from stack slot 1, the receiver of the call. The cast
			// throws if that object is another type, and the catch reports it as a Lua error.
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			self.clear();
            pushValue(l,true);
			// Only the flag is pushed, so the count is 1. The returned count must match what was
			// pushed, or Lua would take extra slots from below the flag as results.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_what(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.what);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_what(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			int v;
			// The new value comes from slot 2, after the instance in slot 1, and is read as an
			// int.
			checkType(l,2,out v);
			self.what=v;
            pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_intArg1(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.intArg1);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_intArg1(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.intArg1=v;
            pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_intArg2(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.intArg2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_intArg2(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.intArg2=v;
            pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_strArg(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.strArg);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_strArg(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			string v;
			checkType(l,2,out v);
			self.strArg=v;
            pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_custom(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.custom);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_custom(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			byte[] v;
			// The field is a byte array, so the value in slot 2 is read with checkArray rather
			// than checkType.
			checkArray(l,2,out v);
			self.custom=v;
            pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_datalen(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.datalen);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_datalen(IntPtr l) {
		try {
			gcloud_voice.GCloudVoiceEngine.NoticeMessage self=(gcloud_voice.GCloudVoiceEngine.NoticeMessage)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// datalen is written independently of custom, and nothing here keeps it equal to the
			// array's length.
			self.datalen=v;
            pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"gcloud_voice.GCloudVoiceEngine.NoticeMessage");
		// clear is registered as a method by its function alone, while each field below gets a Lua
		// name plus its getter and setter.
		addMember(l,clear);
		addMember(l,"what",get_what,set_what,true);
		addMember(l,"intArg1",get_intArg1,set_intArg1,true);
		addMember(l,"intArg2",get_intArg2,set_intArg2,true);
		addMember(l,"strArg",get_strArg,set_strArg,true);
		addMember(l,"custom",get_custom,set_custom,true);
		addMember(l,"datalen",get_datalen,set_datalen,true);
		// constructor becomes the function Lua calls to create a new instance.
		createTypeMetatable(l,constructor, typeof(gcloud_voice.GCloudVoiceEngine.NoticeMessage));
	}
}
