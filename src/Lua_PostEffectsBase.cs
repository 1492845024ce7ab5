/*
 * Exposes two PostEffectsBase members to Lua: shader as a read-write property and _Material as a
 * read-only one. Each getter pushes true and then the value. MonoBehaviour is the parent type, and
 * no constructor is bound.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_PostEffectsBase : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_shader(IntPtr l) {
		try {
			PostEffectsBase self=(PostEffectsBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.shader);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_shader(IntPtr l) {
		try {
			PostEffectsBase self=(PostEffectsBase)checkSelf(l);
			UnityEngine.Shader v;
			checkType(l,2,out v);
			self.shader=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get__Material(IntPtr l) {
		try {
			PostEffectsBase self=(PostEffectsBase)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self._Material);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	static LuaCSFunction s_get_shader=new LuaCSFunction(get_shader);
	static LuaCSFunction s_set_shader=new LuaCSFunction(set_shader);
	static LuaCSFunction s_get__Material=new LuaCSFunction(get__Material);
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PostEffectsBase");
		addMember(l,"shader",s_get_shader,s_set_shader,true);
		// The null setter means Lua code cannot assign _Material.
		addMember(l,"_Material",s_get__Material,null,true);
		createTypeMetatable(l,null, typeof(PostEffectsBase),typeof(UnityEngine.MonoBehaviour));
	}
}
