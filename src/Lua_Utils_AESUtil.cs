/*
 * Lets Lua construct Utils.AESUtil and call its static Encrypt and Decrypt methods. Each method
 * takes three strings from stack slots 1 to 3 in order and returns the resulting string.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_AESUtil : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(System.IntPtr l) {
		try {
			Utils.AESUtil o;
			o=new Utils.AESUtil();
			// On success a true flag is pushed first and the object second, so 2 is returned.
			// Failures return through error.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Encrypt_s(System.IntPtr l) {
		try {
			System.String arg0;
			checkType(l,1,out arg0);
			System.String arg1;
			checkType(l,2,out arg1);
			System.String arg2;
			checkType(l,3,out arg2);
			// The arguments pass through unchanged in stack order. Any exception Encrypt throws is
			// caught below and reported to Lua.
			System.String o=Utils.AESUtil.Encrypt(arg0,arg1,arg2);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int Decrypt_s(System.IntPtr l) {
		try {
			System.String arg0;
			checkType(l,1,out arg0);
			System.String arg1;
			checkType(l,2,out arg1);
			System.String arg2;
			checkType(l,3,out arg2);
			System.String o=Utils.AESUtil.Decrypt(arg0,arg1,arg2);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.AESUtil");
		addMember(l,Encrypt_s);
		addMember(l,Decrypt_s);
		// constructor is passed here, so Lua can create instances as well as call the two static
		// methods.
		createTypeMetatable(l,constructor, typeof(Utils.AESUtil));
	}
}
