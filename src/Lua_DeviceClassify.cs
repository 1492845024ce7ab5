/*
 * Binds DeviceClassify into Lua: a constructor, seven static device queries and four QUALITY_
 * constants. The static entries end in _s and read nothing from the Lua stack. Each pushes true
 * and the call's result, returns 2, and turns any exception into a Lua error through error. The
 * constants are registered as read-only static members, and the type is given no base.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_DeviceClassify : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			DeviceClassify o;
			// The constructor reads no slots, so any arguments passed from Lua are ignored.
			o=new DeviceClassify();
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
	static public int IsLowLoaded_s(IntPtr l) {
		try {
			// There is no checkSelf here, so the query runs without an instance and can be called
			// on the type table itself.
			var ret=DeviceClassify.IsLowLoaded();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsAndroid_s(IntPtr l) {
		try {
			var ret=DeviceClassify.IsAndroid();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsGraphicsMali_s(IntPtr l) {
		try {
			var ret=DeviceClassify.IsGraphicsMali();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsiOS_s(IntPtr l) {
		try {
			var ret=DeviceClassify.IsiOS();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetSystemMemory_s(IntPtr l) {
		try {
			// The memory figure is pushed as GetSystemMemory returns it, with no conversion here.
			var ret=DeviceClassify.GetSystemMemory();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetMemoryLevel_s(IntPtr l) {
		try {
			var ret=DeviceClassify.GetMemoryLevel();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetQualityLevel_s(IntPtr l) {
		try {
			var ret=DeviceClassify.GetQualityLevel();
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_QUALITY_LOW(IntPtr l) {
		try {
			pushValue(l,true);
			// Each read calls this getter, which pushes the constant's current C# value.
			pushValue(l,DeviceClassify.QUALITY_LOW);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_QUALITY_MEDIUM(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DeviceClassify.QUALITY_MEDIUM);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_QUALITY_HIGH(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DeviceClassify.QUALITY_HIGH);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_QUALITY_EXTREME(IntPtr l) {
		try {
			pushValue(l,true);
			pushValue(l,DeviceClassify.QUALITY_EXTREME);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"DeviceClassify");
		// Each query is added as a function member of the type table.
		addMember(l,IsLowLoaded_s);
		addMember(l,IsAndroid_s);
		addMember(l,IsGraphicsMali_s);
		addMember(l,IsiOS_s);
		addMember(l,GetSystemMemory_s);
		addMember(l,GetMemoryLevel_s);
		addMember(l,GetQualityLevel_s);
		// A null setter and false make each QUALITY_ value a read-only static member. Lua code can
		// compare against it but not assign it.
		addMember(l,"QUALITY_LOW",get_QUALITY_LOW,null,false);
		addMember(l,"QUALITY_MEDIUM",get_QUALITY_MEDIUM,null,false);
		addMember(l,"QUALITY_HIGH",get_QUALITY_HIGH,null,false);
		addMember(l,"QUALITY_EXTREME",get_QUALITY_EXTREME,null,false);
		// No base type is passed, unlike the MonoBehaviour bindings, so this type table takes in
		// no other binding's members.
		createTypeMetatable(l,constructor, typeof(DeviceClassify));
	}
}
