/*
 * Exposes the MaskTexWipe component's TransitionColor, jianbian, Value, MaskTex and Speed members
 * to Lua through SLua. reg builds the Lua type table, attaching each getter and setter pair to its
 * member name. It then creates the metatable with PostEffectsBase as the parent type. Each getter
 * pushes a success flag followed by the value. Each setter reads argument 2 into a typed local,
 * assigns it and pushes only the flag.
 */
using System;
using UnityEngine;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_MaskTexWipe : LuaObject {
    /// <summary>
    /// Must run before Lua code can reach these members.
    /// </summary>
    static public void reg(IntPtr l) {
		getTypeTable(l,"MaskTexWipe");
		addMember(l,"TransitionColor",get_TransitionColor,set_TransitionColor,true);
		addMember(l,"jianbian",get_jianbian,set_jianbian,true);
		addMember(l,"Value",get_Value,set_Value,true);
		addMember(l,"MaskTex",get_MaskTex,set_MaskTex,true);
		addMember(l,"Speed",get_Speed,set_Speed,true);
		createTypeMetatable(l,null, typeof(MaskTexWipe),typeof(PostEffectsBase));
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_TransitionColor(IntPtr l) {
		try {
			// checkSelf takes the Lua receiver, and the cast throws if it is not a MaskTexWipe;
			// the catch below then returns error(l,e) instead of letting the exception cross into
			// Lua.
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			// The leading true marks success, so the Lua side receives two values: the flag, then
			// the colour.
			pushValue(l,true);
			pushValue(l,self.TransitionColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_TransitionColor(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			UnityEngine.Color v;
			// Index 2 holds the new value because index 1 is the receiver.
			checkType(l,2,out v);
			self.TransitionColor=v;
			pushValue(l,true);
			// Setters return one value, the success flag, and not the assigned value.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_jianbian(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.jianbian);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_jianbian(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			System.Single v;
			// jianbian is read as a float.
			checkType(l,2,out v);
			self.jianbian=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_Value(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Value);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_Value(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			System.Single v;
			// Value is read as a float, the same way as jianbian and Speed.
			checkType(l,2,out v);
			self.Value=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_MaskTex(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MaskTex);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_MaskTex(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			UnityEngine.Texture v;
			// The argument is read as a UnityEngine.Texture before it is stored in MaskTex.
			checkType(l,2,out v);
			self.MaskTex=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int get_Speed(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			pushValue(l,true);
			// Same two-value pattern as the other getters: the flag, then Speed.
			pushValue(l,self.Speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
	static public int set_Speed(IntPtr l) {
		try {
			MaskTexWipe self=(MaskTexWipe)checkSelf(l);
			System.Single v;
			// Speed is read as a float from argument 2, then assigned directly.
			checkType(l,2,out v);
			self.Speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

}
