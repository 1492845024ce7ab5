/*
 * Exposes Aio.LinkHelper to Lua through SLua: a no-argument constructor, two static methods and
 * four static fields with getters and setters. Each wrapper pushes true, then any result, and
 * returns the count of pushed values; on an exception it returns the result of error(l,e). No
 * wrapper calls checkSelf, because every member reached here is static. reg registers them in the
 * "Aio.LinkHelper" type table and caches each delegate in a static field.
 */
using System;

[UnityEngine.Scripting.PreserveAttribute]
public class Lua_Aio_LinkHelper : SLua.LuaObject {
	#pragma warning disable 414
	static SLua.LuaCSFunction s_CurrentTimeMillis_xxx = null;
	static SLua.LuaCSFunction s_GenKeyExchangeNonceAndSetInOutSecurity_xxx = null;
	static SLua.LuaCSFunction s_get_linkIp_xxx = null;
	static SLua.LuaCSFunction s_set_linkIp_xxx = null;
	static SLua.LuaCSFunction s_get_linkPort_xxx = null;
	static SLua.LuaCSFunction s_set_linkPort_xxx = null;
	static SLua.LuaCSFunction s_get_userNamePrefix_xxx = null;
	static SLua.LuaCSFunction s_set_userNamePrefix_xxx = null;
	static SLua.LuaCSFunction s_get_userNameOverride_xxx = null;
	static SLua.LuaCSFunction s_set_userNameOverride_xxx = null;
	static SLua.LuaCSFunction s_constructor_xxx = null;
	#pragma warning restore 414

	/// <summary>
	/// Takes no arguments from the stack, so any values passed from Lua are ignored; it pushes the
	/// flag and the new LinkHelper and returns 2.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(System.IntPtr l) {
		int result;
		try {
			var ret = new Aio.LinkHelper();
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
	static public int CurrentTimeMillis_s(System.IntPtr l) {
		int result;
		try {
			var ret = Aio.LinkHelper.CurrentTimeMillis();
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
	static public int GenKeyExchangeNonceAndSetInOutSecurity_s(System.IntPtr l) {
		int result;
		try {
			Aio.Link a1;
			// With no self, the first argument sits in slot 1: an Aio.Link, then three byte arrays
			// in slots 2 to 4, each converted by checkArray.
			checkType(l, 1, out a1);
			byte[] a2;
			checkArray(l,2,out a2);
			byte[] a3;
			checkArray(l,3,out a3);
			byte[] a4;
			checkArray(l,4,out a4);
			// The Link and arrays are passed straight through, and the method's return value is
			// pushed after the flag, giving a count of 2.
			var ret = Aio.LinkHelper.GenKeyExchangeNonceAndSetInOutSecurity(a1,a2,a3,a4);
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
	static public int get_linkIp(System.IntPtr l) {
		int result;
		try {
			pushValue(l,true);
			// The getters read the static field directly, with no object on the stack.
			pushValue(l,Aio.LinkHelper.linkIp);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_linkIp(System.IntPtr l) {
		int result;
		try {
			string v;
			// The new value is taken from slot 2, not slot 1, and a value that is not a string
			// makes checkType throw before the field changes.
			checkType(l,2,out v);
			Aio.LinkHelper.linkIp = v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_linkPort(System.IntPtr l) {
		int result;
		try {
			pushValue(l,true);
			pushValue(l,Aio.LinkHelper.linkPort);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_linkPort(System.IntPtr l) {
		int result;
		try {
			int v;
			// A value that checkType cannot read as an int throws here, and linkPort keeps its old
			// value.
			checkType(l,2,out v);
			Aio.LinkHelper.linkPort = v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_userNamePrefix(System.IntPtr l) {
		int result;
		try {
			pushValue(l,true);
			pushValue(l,Aio.LinkHelper.userNamePrefix);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_userNamePrefix(System.IntPtr l) {
		int result;
		try {
			string v;
			checkType(l,2,out v);
			Aio.LinkHelper.userNamePrefix = v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_userNameOverride(System.IntPtr l) {
		int result;
		try {
			pushValue(l,true);
			pushValue(l,Aio.LinkHelper.userNameOverride);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_userNameOverride(System.IntPtr l) {
		int result;
		try {
			string v;
			checkType(l,2,out v);
			Aio.LinkHelper.userNameOverride = v;
			pushValue(l,true);
			result = 1;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Aio.LinkHelper");
		if(s_CurrentTimeMillis_xxx==null) s_CurrentTimeMillis_xxx = CurrentTimeMillis_s;
		addMember(l,s_CurrentTimeMillis_xxx);
		if(s_GenKeyExchangeNonceAndSetInOutSecurity_xxx==null) s_GenKeyExchangeNonceAndSetInOutSecurity_xxx = GenKeyExchangeNonceAndSetInOutSecurity_s;
		addMember(l,s_GenKeyExchangeNonceAndSetInOutSecurity_xxx);
		if(s_get_linkIp_xxx==null) s_get_linkIp_xxx = get_linkIp;
		if(s_set_linkIp_xxx==null) s_set_linkIp_xxx = set_linkIp;
		// Unlike Link's members, these static fields get both a getter and a setter, and the
		// trailing flag is false.
		addMember(l,"linkIp", s_get_linkIp_xxx, s_set_linkIp_xxx, false);
		if(s_get_linkPort_xxx==null) s_get_linkPort_xxx = get_linkPort;
		if(s_set_linkPort_xxx==null) s_set_linkPort_xxx = set_linkPort;
		addMember(l,"linkPort", s_get_linkPort_xxx, s_set_linkPort_xxx, false);
		if(s_get_userNamePrefix_xxx==null) s_get_userNamePrefix_xxx = get_userNamePrefix;
		if(s_set_userNamePrefix_xxx==null) s_set_userNamePrefix_xxx = set_userNamePrefix;
		addMember(l,"userNamePrefix", s_get_userNamePrefix_xxx, s_set_userNamePrefix_xxx, false);
		if(s_get_userNameOverride_xxx==null) s_get_userNameOverride_xxx = get_userNameOverride;
		if(s_set_userNameOverride_xxx==null) s_set_userNameOverride_xxx = set_userNameOverride;
		addMember(l,"userNameOverride", s_get_userNameOverride_xxx, s_set_userNameOverride_xxx, false);
		// The constructor wrapper is passed to createTypeMetatable with typeof(Aio.LinkHelper)
		// once all members are in the table.
		if(s_constructor_xxx==null) s_constructor_xxx = constructor;
		createTypeMetatable(l,s_constructor_xxx, typeof(Aio.LinkHelper));
	}
}
