/*
 * Exposes a PanoramaHelper component to Lua. Scripts can forward drag events to it through OnDrag
 * and can read or write its target Transform and its single-precision speed. Each callback takes
 * the component from slot 1 and any argument from slot 2. It pushes true before any result and
 * turns exceptions into error returns. reg hangs the type off MonoBehaviour.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_PanoramaHelper : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int OnDrag(IntPtr l) {
		try {
			PanoramaHelper self=(PanoramaHelper)checkSelf(l);
			UnityEngine.EventSystems.PointerEventData a1;
			// The drag data must be a PointerEventData; otherwise this throws and OnDrag is not
			// called.
			checkType(l,2,out a1);
			self.OnDrag(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_target(IntPtr l) {
		try {
			PanoramaHelper self=(PanoramaHelper)checkSelf(l);
			pushValue(l,true);
			// Returns the success flag followed by the target Transform.
			pushValue(l,self.target);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_target(IntPtr l) {
		try {
			PanoramaHelper self=(PanoramaHelper)checkSelf(l);
			UnityEngine.Transform v;
			// target is replaced with the Transform read from argument 2.
			checkType(l,2,out v);
			self.target=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_speed(IntPtr l) {
		try {
			PanoramaHelper self=(PanoramaHelper)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.speed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_speed(IntPtr l) {
		try {
			PanoramaHelper self=(PanoramaHelper)checkSelf(l);
			System.Single v;
			// speed is read as a Single, so Lua fractional numbers are kept.
			checkType(l,2,out v);
			self.speed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"PanoramaHelper");
		addMember(l,OnDrag);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"speed",get_speed,set_speed,true);
		// Members not listed here are resolved through the MonoBehaviour binding.
		createTypeMetatable(l,null, typeof(PanoramaHelper),typeof(UnityEngine.MonoBehaviour));
	}
}
