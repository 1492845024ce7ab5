/*
 * Binds the SpriteList component to Lua. SetSpriteIndex and the Sprites property are reached
 * through an instance: checkSelf takes that instance from stack slot 1, so real arguments start at
 * slot 2. Every wrapper pushes true before any result, and the integer it returns is the number of
 * values it pushed.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_SpriteList : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetSpriteIndex(IntPtr l) {
		try {
			SpriteList self=(SpriteList)checkSelf(l);
			System.Int32 a1;
			checkType(l,2,out a1);
			self.SetSpriteIndex(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Sprites(IntPtr l) {
		try {
			SpriteList self=(SpriteList)checkSelf(l);
			pushValue(l,true);
			// The getter returns two values, the success flag and the current list.
			pushValue(l,self.Sprites);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Sprites(IntPtr l) {
		try {
			SpriteList self=(SpriteList)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Sprite> v;
			checkType(l,2,out v);
			self.Sprites=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"SpriteList");
		addMember(l,SetSpriteIndex);
		addMember(l,"Sprites",get_Sprites,set_Sprites,true);
		// MonoBehaviour is passed as the parent type, so members not listed here are looked up on
		// the MonoBehaviour bindings.
		createTypeMetatable(l,null, typeof(SpriteList),typeof(UnityEngine.MonoBehaviour));
	}
}
