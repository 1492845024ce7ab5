/*
 * Wraps the AudioVolumeInfo value type for Lua. constructor returns a new instance, and uid and
 * volume can be read and written as unsigned integers. Every accessor works on a copy of the
 * struct taken from argument 1 by checkValueType.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_agora_gaming_rtc_AudioVolumeInfo : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int constructor(System.IntPtr l)
	{
		try
		{
			agora_gaming_rtc.AudioVolumeInfo o;
			// Unlike the component bindings, this type gets a Lua-callable constructor that
			// returns the flag and the new value.
			o=new agora_gaming_rtc.AudioVolumeInfo();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_uid(System.IntPtr l)
	{
		try
		{
			agora_gaming_rtc.AudioVolumeInfo self;
			// checkValueType copies the struct out of argument 1, so reading from the copy is
			// enough for a getter.
			checkValueType(l,1,out self);
			pushValue(l, true);
			pushValue(l, self.uid);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_uid(System.IntPtr l)
	{
		try
		{
			agora_gaming_rtc.AudioVolumeInfo self;
			checkValueType(l,1,out self);
			uint v;
			checkType(l, 2, out v);
			self.uid = v;
			// self is a local copy, so setBack writes the changed struct back to the Lua value.
			// Without it, the Lua value would keep its old uid.
			setBack(l, self);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_volume(System.IntPtr l)
	{
		try
		{
			agora_gaming_rtc.AudioVolumeInfo self;
			checkValueType(l,1,out self);
			pushValue(l, true);
			pushValue(l, self.volume);
			return 2;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_volume(System.IntPtr l)
	{
		try
		{
			agora_gaming_rtc.AudioVolumeInfo self;
			checkValueType(l,1,out self);
			uint v;
			checkType(l, 2, out v);
			self.volume = v;
			// This is the same write-back as in set_uid; leaving it out would drop the new volume.
			setBack(l, self);
			pushValue(l, true);
			return 1;
		}
		catch (Exception e)
		{
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"agora_gaming_rtc.AudioVolumeInfo");
		addMember(l,"uid",get_uid,set_uid,true);
		addMember(l,"volume",get_volume,set_volume,true);
		// Passing constructor here lets Lua create instances, and System.ValueType is given as the
		// parent type.
		createTypeMetatable(l,constructor, typeof(agora_gaming_rtc.AudioVolumeInfo),typeof(System.ValueType));
	}
}
