/*
 * Exposes Platform.MessageVoice to Lua through SLua: each static wrapper reads its arguments off
 * the Lua stack, calls the matching method, field or static member, and pushes the results back.
 * Every wrapper pushes true first as a success flag, then any result, and returns how many values
 * it pushed; exceptions go to error(l, e) instead. reg must run against a Lua state before scripts
 * can reach these wrappers, since it builds the type table that binds member names to them.
 */
using SLua;
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

[Preserve]
public class Lua_Platform_MessageVoice : LuaObject
{
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetAppInfo(IntPtr l)
	{
		try
		{
			// checkSelf takes the MessageVoice receiver from slot 1, so the app-info string comes
			// from slot 2.
			Platform.MessageVoice self = (Platform.MessageVoice)checkSelf(l);
			System.String a1;
			checkType(l, 2, out a1);
			System.Int32 v = self.SetAppInfo(a1);
			pushValue(l, true);
			// Returns 2: the success flag plus the int that SetAppInfo returned.
			pushValue(l, v);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int getMessageVoiceEngine_s(IntPtr l)
	{
		try
		{
			Platform.MessageVoice o = Platform.MessageVoice.getMessageVoiceEngine();
			SLua.LuaDLL.lua_pushboolean(l, true);
			pushValue(l, o);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int setDebug_s(IntPtr l)
	{
		try
		{
			System.Boolean a1;
			// This is a static call with no receiver, so the flag is read from slot 1 rather than
			// slot 2.
			checkType(l, 1, out a1);
			Platform.MessageVoice.setDebug(a1);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_mGcvEngine(IntPtr l)
	{
		try
		{
			Platform.MessageVoice self = (Platform.MessageVoice)checkSelf(l);
			SLua.LuaDLL.lua_pushboolean(l, true);
			pushValue(l, self.mGcvEngine);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_mGcvEngine(IntPtr l)
	{
		try
		{
			Platform.MessageVoice self = (Platform.MessageVoice)checkSelf(l);
			gcloud_voice.IGCloudVoice v;
			checkType(l, 2, out v);
			self.mGcvEngine = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_callback(IntPtr l)
	{
		try
		{
			Platform.MessageVoice self = (Platform.MessageVoice)checkSelf(l);
			System.Action<System.String, System.Object[]> v;
			// checkDelegate reports how the Lua side assigned: 0 replaces the delegate, 1 adds to
			// it with +=, and 2 removes with -=; any other value leaves callback unchanged but
			// still reports success.
			int op=LuaDelegation.checkDelegate(l, 2, out v);
			if (op == 0)
				self.callback = v;
			else if (op == 1)
				self.callback += v;
			else if (op == 2)
				self.callback -= v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_instance(IntPtr l)
	{
		try
		{
			SLua.LuaDLL.lua_pushboolean(l, true);
			pushValue(l, Platform.MessageVoice.instance);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_instance(IntPtr l)
	{
		try
		{
			Platform.MessageVoice v;
			// The new value is read from slot 2, as in the instance setters, even though instance
			// is static.
			checkType(l, 2, out v);
			Platform.MessageVoice.instance = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_isDebug(IntPtr l)
	{
		try
		{
			SLua.LuaDLL.lua_pushboolean(l, true);
			pushValue(l, Platform.MessageVoice.isDebug);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_isDebug(IntPtr l)
	{
		try
		{
			System.Boolean v;
			checkType(l, 2, out v);
			Platform.MessageVoice.isDebug = v;
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[Preserve]
	static public void reg(IntPtr l)
	{
		getTypeTable(l, "Platform.MessageVoice");
		addMember(l, SetAppInfo);
		addMember(l, getMessageVoiceEngine_s);
		addMember(l, setDebug_s);
		// The final argument is true for the members read through checkSelf and false for the
		// static ones below.
		addMember(l, "mGcvEngine", get_mGcvEngine, set_mGcvEngine, true);
		// callback gets a setter only, so Lua can assign or combine delegates but cannot read them
		// back.
		addMember(l, "callback", null, set_callback, true);
		addMember(l, "instance", get_instance, set_instance, false);
		addMember(l, "isDebug", get_isDebug, set_isDebug, false);
		// The metatable is created only after every member has been added to the type table.
		createTypeMetatable(l, null, typeof(Platform.MessageVoice));
	}
}
