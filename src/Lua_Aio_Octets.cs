using System;

/// <summary>
/// Lua binding for Aio.Octets. Every entry point returns true as its first Lua value, and its return
/// count includes that flag.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_Aio_Octets : SLua.LuaObject {
	#pragma warning disable 414
	static SLua.LuaCSFunction s_get_Size_xxx = null;
	static SLua.LuaCSFunction s_constructor_xxx = null;
	#pragma warning restore 414

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(System.IntPtr l) {
		int result;
		try {
			var ret = new Aio.Octets();
			pushValue(l,true);
			pushValue(l,ret);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_Size(System.IntPtr l) {
		int result;
		try {
			Aio.Octets self = (Aio.Octets)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Size);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Aio.Octets");
		if(s_get_Size_xxx==null) s_get_Size_xxx = get_Size;
		// The setter is null, so Size is read-only from Lua.
		addMember(l,"Size", s_get_Size_xxx, null, true);
		if(s_constructor_xxx==null) s_constructor_xxx = constructor;
		createTypeMetatable(l,s_constructor_xxx, typeof(Aio.Octets));
	}
}
