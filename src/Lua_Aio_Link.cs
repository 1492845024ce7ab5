/*
 * Exposes Aio.Link to Lua scripts through SLua by wrapping each constructor, method, property and
 * event in a static C# function that reads its arguments from the Lua stack and pushes its results
 * back. reg builds the Lua type table "Aio.Link" from these wrappers, and Lua code then calls into
 * them. Every wrapper follows one protocol: on success it pushes true, then any return value, and
 * returns the number of values pushed. On any exception it returns whatever error(l,e) yields. The
 * static delegate fields are shared cache slots, filled on the first reg call and reused on later
 * ones.
 */
using System;

[UnityEngine.Scripting.PreserveAttribute]
public class Lua_Aio_Link : SLua.LuaObject {
	#pragma warning disable 414
	/// <summary>
	/// Cached delegate for each wrapper, so every reg call after the first passes addMember the
	/// same delegate instance instead of allocating a new one.
	/// </summary>
	static SLua.LuaCSFunction s_Connect_xxx = null;
	static SLua.LuaCSFunction s_Close_xxx = null;
	static SLua.LuaCSFunction s_Process_xxx = null;
	static SLua.LuaCSFunction s_LateProcess_xxx = null;
	static SLua.LuaCSFunction s_SetProcessAll_xxx = null;
	static SLua.LuaCSFunction s_SetProcessOnly_xxx = null;
	static SLua.LuaCSFunction s_SetProcessPause_xxx = null;
	static SLua.LuaCSFunction s_SendProtocol_xxx = null;
	static SLua.LuaCSFunction s_set_OnConnected_xxx = null;
	static SLua.LuaCSFunction s_set_OnNetException_xxx = null;
	static SLua.LuaCSFunction s_set_OnRecvProtocol_xxx = null;
	static SLua.LuaCSFunction s_get_Host_xxx = null;
	static SLua.LuaCSFunction s_get_Port_xxx = null;
	static SLua.LuaCSFunction s_get_ReceiveBufferSize_xxx = null;
	static SLua.LuaCSFunction s_get_SendBufferSize_xxx = null;
	static SLua.LuaCSFunction s_get_OutputBufferSize_xxx = null;
	static SLua.LuaCSFunction s_get_ConnectState_xxx = null;
	static SLua.LuaCSFunction s_set_OutputSecurity_xxx = null;
	static SLua.LuaCSFunction s_set_InputSecurity_xxx = null;
	static SLua.LuaCSFunction s_constructor_xxx = null;
	#pragma warning restore 414

	/// <summary>
	/// MonoPInvokeCallback lets native code call this static method on ahead-of-time compiled
	/// platforms, and Preserve keeps Unity's code stripping from removing it, since only reg refers
	/// to it.
	/// </summary>
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int constructor(System.IntPtr l) {
		// Holds the count of values left on the Lua stack, which Lua receives as the number of
		// return values.
		int result;
		try {
			string a1;
			// Reading starts at slot 2, so slot 1 is not used as a constructor argument; a string
			// then four ints fill slots 2 through 6, and a missing or wrongly typed value makes
			// checkType throw into the catch below.
			checkType(l, 2, out a1);
			int a2;
			checkType(l, 3, out a2);
			int a3;
			checkType(l, 4, out a3);
			int a4;
			checkType(l, 5, out a4);
			int a5;
			checkType(l, 6, out a5);
			var ret = new Aio.Link(a1,a2,a3,a4,a5);
			// The leading true is the success flag that every wrapper in this binding pushes
			// before its real results.
			pushValue(l,true);
			pushValue(l,ret);
			// Two values were pushed: the flag and the new Link, so the count is 2.
			result = 2;
		}
		catch(Exception e) {
			// Any exception from argument checks or from Aio.Link itself ends up here, and the
			// count error returns replaces the normal one.
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Connect(System.IntPtr l) {
		int result;
		try {
			// The Link instance is taken from slot 1, so method arguments begin at slot 2; if slot
			// 1 holds something else, the check or the cast throws and the catch handles it.
			Aio.Link self = (Aio.Link)checkSelf(l);
			self.Connect();
			pushValue(l,true);
			// Connect returns nothing, so only the success flag is pushed and the count is 1.
			result = 1;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int Close(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			self.Close();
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
	static public int Process(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			long a1;
			// The argument is read as a long, the widest integer checkType takes here, and passed
			// unchanged to Process.
			checkType(l, 2, out a1);
			self.Process(a1);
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
	static public int LateProcess(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			self.LateProcess();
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
	static public int SetProcessAll(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			self.SetProcessAll();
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
	static public int SetProcessOnly(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			int a1;
			// One int from slot 2 goes to SetProcessOnly; no range check happens here, so any
			// limits are up to Aio.Link.
			checkType(l, 2, out a1);
			self.SetProcessOnly(a1);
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
	static public int SetProcessPause(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			self.SetProcessPause();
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
	static public int SendProtocol(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			int a1;
			// Arguments are an int in slot 2 and an Aio.OctetsStream in slot 3, read with the
			// generic checkType for the object type.
			checkType(l, 2, out a1);
			Aio.OctetsStream a2;
			checkType<Aio.OctetsStream>(l, 3, out a2);
			var ret = self.SendProtocol(a1,a2);
			pushValue(l,true);
			// The value SendProtocol returns follows the success flag, giving a count of 2.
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
	static public int set_OnConnected(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			Aio.Link.ConnectedHandler v;
			// checkDelegate turns the Lua value in slot 2 into a ConnectedHandler and returns an
			// operation code, which picks the branch below.
			int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
			// Code 0 replaces every attached handler, 1 adds v and 2 removes it; any other code
			// leaves OnConnected as it was and still reports success.
			if(op==0) self.OnConnected = v;
			else if(op==1) self.OnConnected += v;
			else if(op==2) self.OnConnected -= v;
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
	static public int set_OnNetException(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			Aio.Link.NetExceptionHandler v;
			// Same three operation codes as in set_OnConnected, here applied to OnNetException.
			int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.OnNetException = v;
			else if(op==1) self.OnNetException += v;
			else if(op==2) self.OnNetException -= v;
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
	static public int set_OnRecvProtocol(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			Aio.Link.RecvProtocolHandler v;
			// Same three operation codes as in set_OnConnected, here applied to OnRecvProtocol.
			int op = SLua.LuaDelegation.checkDelegate(l,2,out v);
			if(op==0) self.OnRecvProtocol = v;
			else if(op==1) self.OnRecvProtocol += v;
			else if(op==2) self.OnRecvProtocol -= v;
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
	static public int get_Host(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			pushValue(l,true);
			// The property is read after the flag is pushed; if the read throws, the catch still
			// runs and its count replaces this one.
			pushValue(l,self.Host);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_Port(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Port);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_ReceiveBufferSize(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.ReceiveBufferSize);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_SendBufferSize(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SendBufferSize);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_OutputBufferSize(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.OutputBufferSize);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int get_ConnectState(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			pushValue(l,true);
			// pushEnum sends the state's integer value, so Lua code compares ConnectState against
			// numbers, not enum names.
			pushEnum(l,(int)self.ConnectState);
			result = 2;
		}
		catch(Exception e) {
			result = error(l,e);
		}
		return result;
	}

	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute]
	static public int set_OutputSecurity(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			byte[] v;
			// checkArray converts the Lua value in slot 2 into a byte array, which is handed to
			// the property as is.
			checkArray(l,2,out v);
			self.OutputSecurity = v;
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
	static public int set_InputSecurity(System.IntPtr l) {
		int result;
		try {
			Aio.Link self = (Aio.Link)checkSelf(l);
			byte[] v;
			checkArray(l,2,out v);
			self.InputSecurity = v;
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
		// getTypeTable opens the "Aio.Link" table that every addMember below fills, and
		// createTypeMetatable at the end closes it with the constructor, so all members must be
		// added between these two calls.
		getTypeTable(l,"Aio.Link");
		// The field is filled only when it is still null, so a repeated reg call reuses the cached
		// delegate.
		if(s_Connect_xxx==null) s_Connect_xxx = Connect;
		addMember(l,s_Connect_xxx);
		if(s_Close_xxx==null) s_Close_xxx = Close;
		addMember(l,s_Close_xxx);
		if(s_Process_xxx==null) s_Process_xxx = Process;
		addMember(l,s_Process_xxx);
		if(s_LateProcess_xxx==null) s_LateProcess_xxx = LateProcess;
		addMember(l,s_LateProcess_xxx);
		if(s_SetProcessAll_xxx==null) s_SetProcessAll_xxx = SetProcessAll;
		addMember(l,s_SetProcessAll_xxx);
		if(s_SetProcessOnly_xxx==null) s_SetProcessOnly_xxx = SetProcessOnly;
		addMember(l,s_SetProcessOnly_xxx);
		if(s_SetProcessPause_xxx==null) s_SetProcessPause_xxx = SetProcessPause;
		addMember(l,s_SetProcessPause_xxx);
		if(s_SendProtocol_xxx==null) s_SendProtocol_xxx = SendProtocol;
		addMember(l,s_SendProtocol_xxx);
		if(s_set_OnConnected_xxx==null) s_set_OnConnected_xxx = set_OnConnected;
		// The getter slot is null, so Lua can only assign OnConnected, which goes through the
		// operation codes in set_OnConnected, and cannot read it back; the trailing true matches
		// members that the wrappers reach through checkSelf.
		addMember(l,"OnConnected", null, s_set_OnConnected_xxx, true);
		if(s_set_OnNetException_xxx==null) s_set_OnNetException_xxx = set_OnNetException;
		addMember(l,"OnNetException", null, s_set_OnNetException_xxx, true);
		if(s_set_OnRecvProtocol_xxx==null) s_set_OnRecvProtocol_xxx = set_OnRecvProtocol;
		addMember(l,"OnRecvProtocol", null, s_set_OnRecvProtocol_xxx, true);
		if(s_get_Host_xxx==null) s_get_Host_xxx = get_Host;
		// The setter slot is null, so Host is read-only from Lua.
		addMember(l,"Host", s_get_Host_xxx, null, true);
		if(s_get_Port_xxx==null) s_get_Port_xxx = get_Port;
		addMember(l,"Port", s_get_Port_xxx, null, true);
		if(s_get_ReceiveBufferSize_xxx==null) s_get_ReceiveBufferSize_xxx = get_ReceiveBufferSize;
		addMember(l,"ReceiveBufferSize", s_get_ReceiveBufferSize_xxx, null, true);
		if(s_get_SendBufferSize_xxx==null) s_get_SendBufferSize_xxx = get_SendBufferSize;
		addMember(l,"SendBufferSize", s_get_SendBufferSize_xxx, null, true);
		if(s_get_OutputBufferSize_xxx==null) s_get_OutputBufferSize_xxx = get_OutputBufferSize;
		addMember(l,"OutputBufferSize", s_get_OutputBufferSize_xxx, null, true);
		if(s_get_ConnectState_xxx==null) s_get_ConnectState_xxx = get_ConnectState;
		addMember(l,"ConnectState", s_get_ConnectState_xxx, null, true);
		if(s_set_OutputSecurity_xxx==null) s_set_OutputSecurity_xxx = set_OutputSecurity;
		// OutputSecurity and InputSecurity are registered with only a setter, so Lua can assign
		// the byte arrays but never read them back.
		addMember(l,"OutputSecurity", null, s_set_OutputSecurity_xxx, true);
		if(s_set_InputSecurity_xxx==null) s_set_InputSecurity_xxx = set_InputSecurity;
		addMember(l,"InputSecurity", null, s_set_InputSecurity_xxx, true);
		if(s_constructor_xxx==null) s_constructor_xxx = constructor;
		// The constructor wrapper goes in here, not through addMember, together with
		// typeof(Aio.Link), which ties the table to the C# type.
		createTypeMetatable(l,s_constructor_xxx, typeof(Aio.Link));
	}
}
