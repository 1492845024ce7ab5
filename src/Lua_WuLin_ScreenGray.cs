/*
 * Binds WuLin_ScreenGray for Lua in the same pattern: shader can be read and assigned, while
 * material can only be read. Every accessor pushes a true flag before any value and turns
 * exceptions into Lua errors.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_WuLin_ScreenGray : SLua.LuaObject
{
	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_shader(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenGray self = (WuLin_ScreenGray)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.shader);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_shader(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenGray self = (WuLin_ScreenGray)checkSelf(l);
			UnityEngine.Shader v;
			// Argument 2 must convert to a Shader; argument 1 is the component.
			checkType(l, 2, out v);
			self.shader = v;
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
	static public int get_material(System.IntPtr l)
	{
		try
		{
			WuLin_ScreenGray self = (WuLin_ScreenGray)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.material);
			return 2;
		}
		catch(System.Exception e)
		{
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WuLin_ScreenGray");
		addMember(l,"shader",get_shader,set_shader,true);
		// A null setter leaves material read-only to Lua scripts.
		addMember(l,"material",get_material,null,true);
		// No constructor is passed, so Lua reaches this component only through existing instances.
		createTypeMetatable(l,null, typeof(WuLin_ScreenGray),typeof(UnityEngine.MonoBehaviour));
	}
}
