/// <summary>
/// Exposes the fourteen members of QUARANIA.DodgeCurve to Lua under the name WL.DodgeCurve through
/// SLua. reg builds the Lua type table. It binds each member name to a static getter and setter
/// pair, then creates the metatable with MonoBehaviour as the base type. Every accessor takes the
/// DodgeCurve instance from stack slot 1, and each setter takes the new value from slot 2. A getter
/// answers with a true status followed by the value, a setter with the status alone, and any
/// exception is handed to error.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_WL_DodgeCurve : SLua.LuaObject {

	/// <summary>
	/// Preserve stops Unity's code stripping from removing this method, because it is only reached
	/// through the delegate that reg stores. MonoPInvokeCallback lets ahead-of-time builds pass the
	/// static method to native Lua as a callback.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_QuickDropSpeed(System.IntPtr l) {
		try {
			// The cast throws InvalidCastException when slot 1 holds some other object type, so a
			// wrong receiver is reported through the catch below and is never read.
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			// The leading true is the success flag that comes before the result, so a getter
			// always pushes two values.
			pushValue(l, true);
			pushValue(l, self.QuickDropSpeed);
			// The returned count must match the values pushed. The flag plus QuickDropSpeed gives
			// 2, and returning 1 would drop the value.
			return 2;
		}
		catch (System.Exception e) {
			// Exceptions must not unwind into native Lua code, so they are converted by error, and
			// its return value becomes the callback's result.
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_QuickDropSpeed(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			System.Single v;
			// Slot 1 is the object itself and slot 2 the assigned value, so obj.QuickDropSpeed =
			// 1.5 arrives here as v = 1.5f. If checkType throws, the assignment below is skipped
			// and the catch reports it.
			checkType(l, 2, out v);
			self.QuickDropSpeed = v;
			// Only the success flag is pushed, hence the return of 1; the assigned value is not
			// echoed back to Lua.
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_NatureDropSpeed(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			// NatureDropSpeed is a float like QuickDropSpeed and follows the same two-value reply.
			pushValue(l, self.NatureDropSpeed);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_NatureDropSpeed(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.NatureDropSpeed = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_1_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			// Phase_1_Height is an AnimationCurve, so Lua receives the curve object rather than a
			// number.
			pushValue(l, self.Phase_1_Height);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_1_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			// Unlike the speed setters, the height and displacement setters declare v as
			// AnimationCurve, so Lua must pass a curve object here, not a number.
			checkType(l, 2, out v);
			self.Phase_1_Height = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_1_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_1_Displacement);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_1_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_1_Displacement = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_1_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			// The Cd members are Int32, unlike the float speeds and the curve members.
			pushValue(l, self.Phase_1_Cd);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_1_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			System.Int32 v;
			// v is declared Int32, so the overload of checkType that reads slot 2 is the integer
			// one.
			checkType(l, 2, out v);
			self.Phase_1_Cd = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Phases 2 to 4 repeat the phase 1 pattern: Height and Displacement carry curves and Cd
	/// carries an integer, each with the same stack layout.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_2_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_2_Height);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_2_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_2_Height = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_2_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_2_Displacement);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_2_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_2_Displacement = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_2_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_2_Cd);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_2_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.Phase_2_Cd = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_3_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_3_Height);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_3_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_3_Height = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_3_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_3_Displacement);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_3_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_3_Displacement = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_3_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_3_Cd);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_3_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.Phase_3_Cd = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_4_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_4_Height);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_4_Height(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_4_Height = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_4_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.Phase_4_Displacement);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_4_Displacement(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l, 2, out v);
			self.Phase_4_Displacement = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int get_Phase_4_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			pushValue(l, true);
			// Phase_4_Cd is the last member bound in reg. A member added to DodgeCurve needs its
			// own get and set pair like these plus an addMember line before it is visible to Lua.
			pushValue(l, self.Phase_4_Cd);
			return 2;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}

	[UnityEngine.Scripting.Preserve]
	[SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
	static public int set_Phase_4_Cd(System.IntPtr l) {
		try {
			QUARANIA.DodgeCurve self = (QUARANIA.DodgeCurve)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.Phase_4_Cd = v;
			pushValue(l, true);
			return 1;
		}
		catch (System.Exception e) {
			return error(l, e);
		}
	}
	/// <summary>
	/// reg has to run on a Lua state before scripts use WL.DodgeCurve, because the static accessors
	/// above are only reachable through the table it builds.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	static public void reg(System.IntPtr l) {
		// The Lua name WL.DodgeCurve differs from the C# namespace QUARANIA, so scripts use the WL
		// prefix.
		getTypeTable(l, "WL.DodgeCurve");
		// Each addMember binds a Lua field name to its getter and setter. The string must match
		// what scripts index, and the last argument is true for all fourteen members.
		addMember(l, "QuickDropSpeed", get_QuickDropSpeed, set_QuickDropSpeed, true);
		addMember(l, "NatureDropSpeed", get_NatureDropSpeed, set_NatureDropSpeed, true);
		addMember(l, "Phase_1_Height", get_Phase_1_Height, set_Phase_1_Height, true);
		addMember(l, "Phase_1_Displacement", get_Phase_1_Displacement, set_Phase_1_Displacement, true);
		addMember(l, "Phase_1_Cd", get_Phase_1_Cd, set_Phase_1_Cd, true);
		addMember(l, "Phase_2_Height", get_Phase_2_Height, set_Phase_2_Height, true);
		addMember(l, "Phase_2_Displacement", get_Phase_2_Displacement, set_Phase_2_Displacement, true);
		addMember(l, "Phase_2_Cd", get_Phase_2_Cd, set_Phase_2_Cd, true);
		addMember(l, "Phase_3_Height", get_Phase_3_Height, set_Phase_3_Height, true);
		addMember(l, "Phase_3_Displacement", get_Phase_3_Displacement, set_Phase_3_Displacement, true);
		addMember(l, "Phase_3_Cd", get_Phase_3_Cd, set_Phase_3_Cd, true);
		addMember(l, "Phase_4_Height", get_Phase_4_Height, set_Phase_4_Height, true);
		addMember(l, "Phase_4_Displacement", get_Phase_4_Displacement, set_Phase_4_Displacement, true);
		addMember(l, "Phase_4_Cd", get_Phase_4_Cd, set_Phase_4_Cd, true);
		// createTypeMetatable names MonoBehaviour as the parent type and runs after every
		// addMember call, so all members are in the table when the type is finished.
		createTypeMetatable(l, null, typeof(QUARANIA.DodgeCurve), typeof(UnityEngine.MonoBehaviour));
	}
}
