/*
 * Exposes TextNumberIncrement's SetDurationAndTarget to Lua through SLua and chains the type's
 * metatable to MonoBehaviour.
 */
using System;
using SLua;
using UnityEngine;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

[Preserve]
public class Lua_TextNumberIncrement : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetDurationAndTarget(IntPtr l)
	{
		try {
			TextNumberIncrement self=(TextNumberIncrement)checkSelf(l);
			System.Int32 a1;
			// Slot 2 is read as an int and slot 3 as a float, matching the call's parameter order.
			checkType(l,2,out a1);
			System.Single a2;
			checkType(l,3,out a2);
			// On success only true is pushed.
			self.SetDurationAndTarget(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e)
		{
			return error(l,e);
		}
	}

	static LuaCSFunction ctp;
	[Preserve]
	static public void reg(IntPtr l)
	{
		getTypeTable(l,"TextNumberIncrement");
		if(ctp==null) ctp=new LuaCSFunction(SetDurationAndTarget);
		addMember(l,ctp);
		createTypeMetatable(l,null, typeof(TextNumberIncrement),typeof(UnityEngine.MonoBehaviour));
	}
}
