/*
 * Binds Aio.OctetsStream into Lua, so scripts can create a stream, write ints and byte arrays into
 * it, and read ints and bytes from it. Each entry takes the stream from slot 1 through checkSelf
 * and any argument from slot 2. It then calls the stream's method of the same name. reg fills each
 * static delegate field on its first run and reuses those delegates on later runs.
 */
using System;

/// <summary>
/// Lua binding for Aio.OctetsStream. Every entry point returns true as its first Lua value, and its
/// return count includes that flag. Size comes from the Aio.Octets binding through the base type.
/// </summary>
[UnityEngine.Scripting.PreserveAttribute]
public class Lua_Aio_OctetsStream : SLua.LuaObject {
	#pragma warning disable 414
	/// <summary>
	/// Each field holds the delegate for one entry, made the first time reg runs.
	/// </summary>
	static SLua.LuaCSFunction s_MarshalInt_xxx = null;
	static SLua.LuaCSFunction s_MarshalBytes_xxx = null;
	static SLua.LuaCSFunction s_UnmarshalInt_xxx = null;
	static SLua.LuaCSFunction s_UnmarshalBytes_xxx = null;
	static SLua.LuaCSFunction s_constructor_xxx = null;
	#pragma warning restore 414

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(System.IntPtr l) {
		int result;
		try {
			var ret = new Aio.OctetsStream();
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
	static public int MarshalInt(System.IntPtr l) {
		int result;
		try {
			Aio.OctetsStream self = (Aio.OctetsStream)checkSelf(l);
			int a1;
			checkType(l, 2, out a1);
			// Nothing from the write is passed to Lua. Only the flag goes back, so this returns 1.
			self.MarshalInt(a1);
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
	static public int MarshalBytes(System.IntPtr l) {
		int result;
		try {
			Aio.OctetsStream self = (Aio.OctetsStream)checkSelf(l);
			byte[] a1;
			// A Lua string arrives as its bytes.
			checkArray(l,2,out a1);
			self.MarshalBytes(a1);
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
	static public int UnmarshalInt(System.IntPtr l) {
		int result;
		try {
			Aio.OctetsStream self = (Aio.OctetsStream)checkSelf(l);
			// Reads take no argument beyond the stream and return 2: the flag and the value read.
			var ret = self.UnmarshalInt();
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
	static public int UnmarshalBytes(System.IntPtr l) {
		int result;
		try {
			Aio.OctetsStream self = (Aio.OctetsStream)checkSelf(l);
			// The bytes reach Lua as a string.
			var ret = self.UnmarshalBytes();
			pushValue(l,true);
			pushValue(l,ret);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Aio.OctetsStream");
		if(s_MarshalInt_xxx==null) s_MarshalInt_xxx = MarshalInt;
		// Because of the null check, a second reg registers the same delegate object instead of
		// making a new one.
		addMember(l,s_MarshalInt_xxx);
		if(s_MarshalBytes_xxx==null) s_MarshalBytes_xxx = MarshalBytes;
		addMember(l,s_MarshalBytes_xxx);
		if(s_UnmarshalInt_xxx==null) s_UnmarshalInt_xxx = UnmarshalInt;
		addMember(l,s_UnmarshalInt_xxx);
		if(s_UnmarshalBytes_xxx==null) s_UnmarshalBytes_xxx = UnmarshalBytes;
		addMember(l,s_UnmarshalBytes_xxx);
		if(s_constructor_xxx==null) s_constructor_xxx = constructor;
		// The base type lets Lua read Size through the Aio.Octets binding.
		createTypeMetatable(l,s_constructor_xxx, typeof(Aio.OctetsStream),typeof(Aio.Octets));
	}
}
