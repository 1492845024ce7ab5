/*
 * Exposes the AttackRange MonoBehaviour to Lua scripts through SLua. reg builds a type table named
 * AttackRange, attaches one method and fifteen read-write members, then creates its metatable with
 * MonoBehaviour as the parent. Each callback gets the Lua state pointer, takes the component from
 * stack slot 1 with checkSelf, and then reads a field, writes a field or calls the method. Getters
 * return two values, a true status followed by the field value, while setters and the method
 * return only the true status. Any exception is passed to error, and its result becomes the
 * callback's return count.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_AttackRange : LuaObject {
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"AttackRange");
		// The method is registered by its delegate alone, with no name string, unlike the property
		// entries below.
		addMember(l,triggerTuiBoEft);
		// Each property entry pairs a getter and a setter callback. The trailing true marks it as
		// an instance member, so Lua reads and writes it on a component object rather than on the
		// type table.
		addMember(l,"rangeType",get_rangeType,set_rangeType,true);
		addMember(l,"roleType",get_roleType,set_roleType,true);
		addMember(l,"m_Direction",get_m_Direction,set_m_Direction,true);
		addMember(l,"m_Radius",get_m_Radius,set_m_Radius,true);
		addMember(l,"m_InsideRadius",get_m_InsideRadius,set_m_InsideRadius,true);
		addMember(l,"m_ChildRadius",get_m_ChildRadius,set_m_ChildRadius,true);
		addMember(l,"m_Angle",get_m_Angle,set_m_Angle,true);
		addMember(l,"m_width",get_m_width,set_m_width,true);
		addMember(l,"m_heigth",get_m_heigth,set_m_heigth,true);
		addMember(l,"PosZ",get_PosZ,set_PosZ,true);
		addMember(l,"PosX",get_PosX,set_PosX,true);
		addMember(l,"EffectTime",get_EffectTime,set_EffectTime,true);
		addMember(l,"ColorRed",get_ColorRed,set_ColorRed,true);
		addMember(l,"m_RectWidth",get_m_RectWidth,set_m_RectWidth,true);
		addMember(l,"m_RectHeigth",get_m_RectHeigth,set_m_RectHeigth,true);
		// Passing MonoBehaviour as the parent type lets Lua reach inherited members through the
		// parent metatable. The null first argument means no constructor callback is supplied.
		createTypeMetatable(l,null, typeof(AttackRange),typeof(UnityEngine.MonoBehaviour));
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int triggerTuiBoEft(IntPtr l) {
		try {
			// checkSelf reads slot 1, the object the method was called on. The cast throws
			// InvalidCastException if that slot holds another type, which leads to the catch
			// below.
			AttackRange self=(AttackRange)checkSelf(l);
			self.triggerTuiBoEft();
			// Whatever triggerTuiBoEft does, Lua receives only this single true status.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error reports the exception to Lua and returns the count of values it pushed, so no
			// C# exception escapes back into the native Lua call.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_rangeType(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			// The leading true is a success flag, and the real value follows it, which is why
			// every getter returns 2.
			pushValue(l,true);
			// The enum is pushed as its integer value, so Lua sees a number, not a name. For
			// example, a RangeType member whose value is 2 reaches Lua as 2.
			pushEnum(l,(int)self.rangeType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_rangeType(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			AttackRange.RangeType v;
			// Slot 2 holds the value Lua assigned, since slot 1 is self. checkEnum converts it to
			// RangeType, and the assignment runs only if that conversion does not throw.
			checkEnum(l,2,out v);
			self.rangeType=v;
			// Setters push only the success flag and return 1; the stored value is not echoed
			// back.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_roleType(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			// Same integer encoding as get_rangeType, but for RoleType.
			pushEnum(l,(int)self.roleType);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_roleType(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			AttackRange.RoleType v;
			// Same slot-2 conversion as set_rangeType, here into RoleType.
			checkEnum(l,2,out v);
			self.roleType=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_Direction(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_Direction);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_Direction(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			int v;
			// m_Direction is read through the int overload of checkType, unlike float members such
			// as m_Radius.
			checkType(l,2,out v);
			self.m_Direction=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_Radius(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_Radius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_Radius(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// The stored value has float precision. A Lua number such as 0.1 is kept as the
			// nearest float and comes back through get_m_Radius as about 0.100000001.
			checkType(l,2,out v);
			self.m_Radius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_InsideRadius(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_InsideRadius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_InsideRadius(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// Nothing here ties m_InsideRadius to m_Radius, so any float is stored as given,
			// including one larger than m_Radius.
			checkType(l,2,out v);
			self.m_InsideRadius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_ChildRadius(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_ChildRadius);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_ChildRadius(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// m_ChildRadius is also written on its own, with no check against the other radii.
			checkType(l,2,out v);
			self.m_ChildRadius=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_Angle(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_Angle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_Angle(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			int v;
			// m_Angle uses the int overload like m_Direction, so it is stored as a whole number
			// rather than a float.
			checkType(l,2,out v);
			self.m_Angle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_width(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_width);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_width(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// m_width is a float, while the angle and direction members are int.
			checkType(l,2,out v);
			self.m_width=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_heigth(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_heigth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_heigth(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.m_heigth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PosZ(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PosZ);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_PosZ(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// PosZ and PosX have separate setters, so a script that changes both makes two calls,
			// and each assignment takes effect when its own call runs.
			checkType(l,2,out v);
			self.PosZ=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_PosX(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.PosX);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_PosX(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.PosX=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_EffectTime(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.EffectTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_EffectTime(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// Any float is accepted here, zero and negative included, because this callback
			// applies no range check.
			checkType(l,2,out v);
			self.EffectTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_ColorRed(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			// ColorRed is a bool, so Lua receives two booleans: the true status, then the flag
			// itself, for example true, false when the flag is clear.
			pushValue(l,self.ColorRed);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_ColorRed(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			bool v;
			// Slot 2 is read through the bool overload of checkType.
			checkType(l,2,out v);
			self.ColorRed=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_RectWidth(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_RectWidth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_RectWidth(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			// m_RectWidth and m_RectHeigth are members separate from m_width and m_heigth, each
			// with its own getter and setter.
			checkType(l,2,out v);
			self.m_RectWidth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int get_m_RectHeigth(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_RectHeigth);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int set_m_RectHeigth(IntPtr l) {
		try {
			AttackRange self=(AttackRange)checkSelf(l);
			float v;
			checkType(l,2,out v);
			self.m_RectHeigth=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
}
