/*
 * Exposes a WuLin_ScreenAngulation component to Lua through SLua. reg builds the type table and
 * binds six read-write fields (shader and five floats) and one read-only field, _Material. Each
 * accessor takes the component from Lua argument 1 through checkSelf. It answers with a leading
 * true flag, followed by the value for getters. Any exception is caught and handed to error(l,e),
 * so none leaves the native Lua callback.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_WuLin_ScreenAngulation : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_shader(System.IntPtr l)
	{
		try
		{
			// checkSelf reads argument 1, the object the Lua access was made on. If that object is
			// some other type, the cast throws and the catch below reports it.
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			// The true pushed first is the success flag the Lua side reads before the value. That
			// is why every getter here returns 2 and every setter returns 1.
			pushValue(l, true);
			pushValue(l, self.shader);
			return 2;
		}
		catch(System.Exception e)
		{
			// error(l,e) turns the exception into a Lua error, and its result is returned as this
			// callback's count.
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_shader(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			UnityEngine.Shader v;
			// The new value is argument 2, since argument 1 is the component itself.
			checkType(l, 2, out v);
			self.shader = v;
			pushValue(l, true);
			// Only the success flag goes back; setters return no value to Lua.
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_distanceFactor(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.distanceFactor);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_distanceFactor(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			float v;
			// The Lua number is narrowed to float here, so a value such as 0.1 is stored with
			// float precision only.
			checkType(l, 2, out v);
			self.distanceFactor = v;
			pushValue(l, true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_timeFactor(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.timeFactor);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_timeFactor(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			float v;
			checkType(l, 2, out v);
			self.timeFactor = v;
			pushValue(l, true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_totalFactor(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			pushValue(l, true);
			// totalFactor is read straight from the field, with no computation from the other
			// factors in this wrapper.
			pushValue(l, self.totalFactor);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_totalFactor(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			float v;
			checkType(l, 2, out v);
			self.totalFactor = v;
			pushValue(l, true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_waveWidth(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.waveWidth);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_waveWidth(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			float v;
			checkType(l, 2, out v);
			self.waveWidth = v;
			pushValue(l, true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_waveSpeed(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.waveSpeed);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_waveSpeed(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			float v;
			checkType(l, 2, out v);
			self.waveSpeed = v;
			pushValue(l, true);
			return 1;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get__Material(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenAngulation self = (WuLin_ScreenAngulation)checkSelf(l);
			pushValue(l, true);
			// _Material has a getter only, so Lua can read this object but can never assign the
			// field.
			pushValue(l, self._Material);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	/// <summary>
	/// getTypeTable opens the table named WuLin_ScreenAngulation. Each addMember then attaches a
	/// getter and setter under a field name, with true marking an instance member.
	/// createTypeMetatable finishes the type.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WuLin_ScreenAngulation");
		addMember(l,"shader",get_shader,set_shader,true);
		addMember(l,"distanceFactor",get_distanceFactor,set_distanceFactor,true);
		addMember(l,"timeFactor",get_timeFactor,set_timeFactor,true);
		addMember(l,"totalFactor",get_totalFactor,set_totalFactor,true);
		addMember(l,"waveWidth",get_waveWidth,set_waveWidth,true);
		addMember(l,"waveSpeed",get_waveSpeed,set_waveSpeed,true);
		// Passing null as the setter makes _Material read-only from Lua.
		addMember(l,"_Material",get__Material,null,true);
		// The null constructor gives Lua scripts no way to create this component; they can only
		// use existing instances. MonoBehaviour is named as the parent type.
		createTypeMetatable(l,null, typeof(WuLin_ScreenAngulation),typeof(UnityEngine.MonoBehaviour));
	}
}
