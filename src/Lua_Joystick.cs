/*
 * Maps the RpgJoystick component onto a Lua type named Joystick. Scripts can read and write its
 * tuning values (MovementRange, DragThreshold), its two Transforms (Background, Handler), the
 * IsUsing flag and the center point. Drag and DragEnd can only have handlers added or removed, and
 * PointerId is read-only. Each accessor takes the component from stack slot 1 and a new value from
 * slot 2. It pushes true before any result, and hands exceptions to error. reg sets which
 * accessors each name gets and ties the type to MonoBehaviour for inherited members.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Binds the project's joystick, RpgJoystick, under the Lua name Joystick.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_Joystick : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_MovementRange(IntPtr l) {
		try {
			// The cast requires the Lua receiver to be an RpgJoystick; anything else throws and is
			// reported through error.
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.MovementRange);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_MovementRange(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			System.Int32 v;
			// MovementRange is read as an Int32, so a Lua number with a fraction must convert to
			// Int32 or this read throws.
			checkType(l,2,out v);
			self.MovementRange=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_DragThreshold(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.DragThreshold);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DragThreshold(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			// DragThreshold here is an Int32, unlike DragPage's single-precision dragThreshold.
			System.Int32 v;
			checkType(l,2,out v);
			self.DragThreshold=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Background(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Background);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Background(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			UnityEngine.Transform v;
			// Background must be a Transform; the field is assigned only after the read succeeds.
			checkType(l,2,out v);
			self.Background=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_Handler(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.Handler);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Handler(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			UnityEngine.Transform v;
			checkType(l,2,out v);
			self.Handler=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_IsUsing(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.IsUsing);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_IsUsing(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			System.Boolean v;
			// IsUsing is read as a Boolean from the second argument.
			checkType(l,2,out v);
			self.IsUsing=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_center(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.center);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_center(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			UnityEngine.Vector2 v;
			// center is read as a Vector2 from slot 2 and stored in the field.
			checkType(l,2,out v);
			self.center=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_Drag(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			RpgJoystick.DragHandler v;
			// op reports how the Lua function was applied to Drag.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			// Only 1 (add) and 2 (remove) are handled. With op 0, a plain assignment, Drag stays
			// unchanged, yet the setter still returns true.
			if(op==1) self.Drag+=v;
			else if(op==2) self.Drag-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_DragEnd(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			RpgJoystick.DragEndHandler v;
			// DragEnd follows the same add-or-remove rule as Drag.
			int op=LuaDelegation.checkDelegate(l,2,out v);
			// As with Drag, an op of 0 changes nothing here.
			if(op==1) self.DragEnd+=v;
			else if(op==2) self.DragEnd-=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PointerId(IntPtr l) {
		try {
			RpgJoystick self=(RpgJoystick)checkSelf(l);
			pushValue(l,true);
			// PointerId has a getter but no setter, so Lua can read it but not change it.
			pushValue(l,self.PointerId);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// The Lua name is Joystick, but every accessor below casts to RpgJoystick, the type passed
		// to createTypeMetatable.
		getTypeTable(l,"Joystick");
		addMember(l,"MovementRange",get_MovementRange,set_MovementRange,true);
		addMember(l,"DragThreshold",get_DragThreshold,set_DragThreshold,true);
		addMember(l,"Background",get_Background,set_Background,true);
		addMember(l,"Handler",get_Handler,set_Handler,true);
		addMember(l,"IsUsing",get_IsUsing,set_IsUsing,true);
		addMember(l,"center",get_center,set_center,true);
		// Drag and DragEnd get no getter, so scripts can attach or detach handlers but not inspect
		// them.
		addMember(l,"Drag",null,set_Drag,true);
		addMember(l,"DragEnd",null,set_DragEnd,true);
		// Passing null as the setter makes PointerId read-only from Lua.
		addMember(l,"PointerId",get_PointerId,null,true);
		createTypeMetatable(l,null, typeof(RpgJoystick),typeof(UnityEngine.MonoBehaviour));
	}
}
