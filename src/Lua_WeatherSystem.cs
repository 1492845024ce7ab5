/*
 * Exposes a Unity WeatherSystem component to Lua through SLua. Each static function is an entry
 * point that receives the Lua state pointer. It reads the target component from stack slot 1 with
 * checkSelf and any argument from slot 2, then calls one method or reads or writes one field.
 * Every function pushes true ahead of its results and returns the number of values it left on the
 * stack: 1 for methods without a result and for setters, 2 for methods with a result and for
 * getters. Each function catches its own exceptions and hands them to error, so none escapes into
 * native code. reg must run for a Lua state before scripts can reach any of these names, because
 * it builds the type table that maps each Lua name to its function.
 */
using System;
using SLua;
using System.Collections.Generic;
/// <summary>
/// Unity's Preserve attribute keeps this class from being removed by managed code stripping, since
/// the functions below are reached through delegates handed to Lua rather than through direct
/// calls.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_WeatherSystem : LuaObject {
	/// <summary>
	/// Lua call obj:Pause(flag). Slot 1 holds the component itself, so the boolean is read from
	/// slot 2. Pause is invoked only after both reads succeed, so a bad argument never reaches the
	/// component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int Pause(IntPtr l) {
		try {
			// checkSelf returns the object in slot 1 and the cast throws InvalidCastException if
			// it is some other type; the catch below then reports it, and no method is called.
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Boolean a1;
			// checkType fills a1 through an out parameter; if the conversion throws, control jumps
			// to the catch before self.Pause runs.
			checkType(l,2,out a1);
			self.Pause(a1);
			// true is pushed only after the call has returned, so a leading true on the Lua side
			// means the C# method ran to completion; the count of 1 tells Lua that this flag is
			// the only result.
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			// error turns the exception into Lua-side results, and its return value becomes this
			// function's result count. The catch matters because a MonoPInvokeCallback function is
			// entered from native code, and an exception must not unwind through those native
			// frames.
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads a single-precision float from slot 2 and forwards it unchanged to SetSpeed. No range
	/// is checked here, so zero or negative speeds go through exactly as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetSpeed(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetSpeed(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Forwards an Int32 from slot 2 to SetPhase. This wrapper adds no bounds check on the phase
	/// number, so any rule about valid phases is left to the component.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetPhase(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 a1;
			// A Lua number that checkType cannot read as Int32 raises before SetPhase is reached,
			// and the phase stays as it was.
			checkType(l,2,out a1);
			self.SetPhase(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same shape as SetSpeed but passes the float to SetTime; any wrapping or clamping of the time
	/// value is up to SetTime, not this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int SetTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single a1;
			checkType(l,2,out a1);
			self.SetTime(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Takes no argument beyond self. GetPhase runs before anything is pushed, so if it throws,
	/// nothing from this function is on the stack when error runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetPhase(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v=self.GetPhase();
			pushValue(l,true);
			// The phase integer follows the true flag, so Lua receives it as the second result,
			// and the count of 2 covers both values.
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Relays the Int32 from GetCurrentDayTimeMinute as the second Lua result; no conversion or
	/// rounding happens in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCurrentDayTimeMinute(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v=self.GetCurrentDayTimeMinute();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Mirrors GetCurrentDayTimeMinute but relays GetCurrentDayTimeSeconds. Both results are Int32
	/// here, while the float field m_nCurrentDayTime is exposed separately further down.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCurrentDayTimeSeconds(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v=self.GetCurrentDayTimeSeconds();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Relays an Int32 from GetCurrentDayTimeType unchanged; the binding attaches no meaning to the
	/// number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int GetCurrentDayTimeType(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v=self.GetCurrentDayTimeType();
			pushValue(l,true);
			pushValue(l,v);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter registered in reg as the Lua property previewTime. It reads the field on each call,
	/// so Lua sees the value current at that moment, not one captured when reg ran.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_previewTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.previewTime);
			// Getters return 2 because the value sits above the success flag; setters further down
			// return 1 because they push only the flag.
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_previewTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.previewTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_dayTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.dayTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_dayTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.dayTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_nMaterialCount(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nMaterialCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_nMaterialCount(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.m_nMaterialCount=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
    /// <summary>
    /// Setter for OnPhaseChanged, an Action&lt;Int32&gt;. checkDelegate reads slot 2 into v and
    /// returns an operation code. The branches map 0 to replacing the delegate, 1 to adding v as a
    /// handler and 2 to removing v.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.PreserveAttribute()]
    static public int set_OnPhaseChanged(IntPtr l)
    {
        try
        {
            WeatherSystem self = (WeatherSystem)checkSelf(l);
            System.Action<Int32> v;
            int op = LuaDelegation.checkDelegate(l, 2, out v);
            // With op 0, v is assigned outright, so handlers attached earlier, whether from Lua or
            // from C#, are no longer part of OnPhaseChanged afterwards; op 1 keeps them and
            // appends v.
            if (op == 0) self.OnPhaseChanged = v;
            else if (op == 1) self.OnPhaseChanged += v;
            else if (op == 2) self.OnPhaseChanged -= v;
            // An op value other than 0, 1 or 2 matches no branch, leaves the delegate unchanged
            // and still reports success with true.
            pushValue(l, true);
            return 1;
        }
        catch(Exception e)
        {
            return error(l, e);
        }
    }
	/// <summary>
	/// Getter for the UnityEngine.Material in m_DefaultMaterial. A null field is handed to
	/// pushValue as is, because this wrapper does not check for it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_DefaultMaterial(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_DefaultMaterial);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_DefaultMaterial(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.m_DefaultMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Color is a struct, so reading m_DefaultColor gives pushValue a copy of the field taken when
	/// the getter runs, not an alias to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_DefaultColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_DefaultColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Converts slot 2 into a Color and stores it in m_DefaultColor. Because the getter handed out
	/// a copy, a Lua script that alters a color it read must pass it back through this setter for
	/// the field to change.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_DefaultColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_DefaultColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Start of the m_Embient…Color group: five Color fields, Origin, Morning, Noon, Afternoon and
	/// Night, each with its own getter and setter of the same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_EmbientOriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_EmbientOriginColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores a Color from slot 2 into m_EmbientOriginColor; only this field changes, and the other
	/// four in the group are untouched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_EmbientOriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_EmbientOriginColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Reads m_EmbientMorningColor on every call, so a value written by C# between two Lua reads
	/// shows up on the second one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_EmbientMorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_EmbientMorningColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// If checkType rejects the argument, the exception skips the assignment and the earlier
	/// m_EmbientMorningColor stays.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_EmbientMorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_EmbientMorningColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_EmbientNoonColor, giving Lua two results: the flag, then the color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_EmbientNoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_EmbientNoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter registered under the Lua name m_EmbientNoonColor; on success it leaves a single true
	/// as its result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_EmbientNoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_EmbientNoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Same get pattern for m_EmbientAfternoonColor; the color is copied out when read, like the
	/// rest of its group.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_EmbientAfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_EmbientAfternoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Writes m_EmbientAfternoonColor as a whole value; individual channels cannot be set through
	/// this binding without sending a complete Color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_EmbientAfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_EmbientAfternoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the last entry of the m_Embient group, m_EmbientNightColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_EmbientNightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_EmbientNightColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_EmbientNightColor; an exception from checkType goes to error and the field
	/// keeps its previous color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_EmbientNightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_EmbientNightColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The m_LensFlare…Color group mirrors the m_Embient one: five Color fields with the same
	/// time-of-day suffixes, each read and written as a whole value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_LensFlareOriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_LensFlareOriginColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores a Color into m_LensFlareOriginColor; this assigns the field only and does not touch
	/// the LensFlare object held in m_lensFlareObj.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_LensFlareOriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_LensFlareOriginColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_LensFlareMorningColor, pushed after the flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_LensFlareMorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_LensFlareMorningColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_LensFlareMorningColor; no other lens flare color is written by this call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_LensFlareMorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_LensFlareMorningColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_LensFlareNoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_LensFlareNoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_LensFlareNoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_LensFlareNoonColor, reading the Color from slot 2 before assigning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_LensFlareNoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_LensFlareNoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_LensFlareAfternoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_LensFlareAfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_LensFlareAfternoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_LensFlareAfternoonColor; a failed conversion leaves the old color.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_LensFlareAfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_LensFlareAfternoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_LensFlareNightColor, last of the five lens flare colors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_LensFlareNightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_LensFlareNightColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_LensFlareNightColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_LensFlareNightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_LensFlareNightColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the UnityEngine.LensFlare reference in m_lensFlareObj. The lower-case l separates
	/// its Lua name from the m_LensFlare color names, and Lua compares string keys
	/// case-sensitively, so scripts must match it exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_lensFlareObj(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_lensFlareObj);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_lensFlareObj(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.LensFlare v;
			checkType(l,2,out v);
			self.m_lensFlareObj=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// m_MorningRain, m_NoonRain, m_AfternoonRain and m_NightRain are Single fields. This group has
	/// no Origin entry, unlike the color groups.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_MorningRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_MorningRain);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_MorningRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_MorningRain=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_NoonRain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_NoonRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_NoonRain);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_NoonRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_NoonRain=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_AfternoonRain.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_AfternoonRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_AfternoonRain);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_AfternoonRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_AfternoonRain=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_NightRain, the last rain value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_NightRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_NightRain);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_NightRain(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_NightRain=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Pushes the List&lt;Material&gt; object held in m_RainMaterial; a null list is handed to
	/// pushValue unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_RainMaterial(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_RainMaterial);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_RainMaterial(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Material> v;
			checkType(l,2,out v);
			self.m_RainMaterial=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Exposes the UnityEngine.AnimationCurve in m_EmbientColorCurve. AnimationCurve is a class, so
	/// C# passes pushValue the same curve instance the field holds, not a copy.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_EmbientColorCurve(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_EmbientColorCurve);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Swaps in a different AnimationCurve instance; the keys of the old curve are not carried
	/// over.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_EmbientColorCurve(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l,2,out v);
			self.m_EmbientColorCurve=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// m_Fog…Color is the third five-entry Color group, Origin through Night, with the same get and
	/// set shape as the others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogOriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogOriginColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Stores m_FogOriginColor; the fog distances are separate members and do not change with it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogOriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_FogOriginColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogMorningColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogMorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogMorningColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogMorningColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogMorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_FogMorningColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogNoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogNoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogNoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogNoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogNoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_FogNoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogAfternoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogAfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogAfternoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogAfternoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogAfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_FogAfternoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogNightColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogNightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogNightColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogNightColor, last of the fog colors.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogNightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_FogNightColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The fog distances come in Start and End pairs for each time of day, ten Single fields from
	/// Origin to Night. Each value of a pair is set by its own call, so between two calls the
	/// component can hold a new start next to the old end.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogOriginStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogOriginStartDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// No check ties m_FogOriginStartDistance to m_FogOriginEndDistance here, so a start beyond the
	/// end is stored as given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogOriginStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogOriginStartDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogOriginEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogOriginEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogOriginEndDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogOriginEndDistance; zero and negative floats are accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogOriginEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogOriginEndDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogMorningStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogMorningStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogMorningStartDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogMorningStartDistance; its End partner is written separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogMorningStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogMorningStartDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogMorningEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogMorningEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogMorningEndDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogMorningEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogMorningEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogMorningEndDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogNoonStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogNoonStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogNoonStartDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogNoonStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogNoonStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogNoonStartDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogNoonEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogNoonEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogNoonEndDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogNoonEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogNoonEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogNoonEndDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogAfternoonStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogAfternoonStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogAfternoonStartDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogAfternoonStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogAfternoonStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogAfternoonStartDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogAfternoonEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogAfternoonEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogAfternoonEndDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogAfternoonEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogAfternoonEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogAfternoonEndDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogNightStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogNightStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogNightStartDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogNightStartDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogNightStartDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogNightStartDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_FogNightEndDistance, the tenth and last fog distance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogNightEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogNightEndDistance);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Setter for m_FogNightEndDistance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogNightEndDistance(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_FogNightEndDistance=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Like m_EmbientColorCurve, m_FogColorCurve is an AnimationCurve, and the getter passes along
	/// the instance the component holds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_FogColorCurve(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_FogColorCurve);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Replaces the fog AnimationCurve reference; the two curve members are independent, so setting
	/// one leaves the other as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_FogColorCurve(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l,2,out v);
			self.m_FogColorCurve=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the Material in m_SkyBox.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_SkyBox(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_SkyBox);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Assigns m_SkyBox from slot 2; only the field changes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_SkyBox(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.m_SkyBox=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// m_SkyBoxMorningSlider, m_SkyBoxNoonSlider, m_SkyBoxAfternoonSlider and m_SkyBoxNightSlider
	/// are four Single fields, with m_SkyBoxSliderDelta as a fifth float after them. Like the rain
	/// group, they have no Origin entry.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_SkyBoxMorningSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_SkyBoxMorningSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_SkyBoxMorningSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_SkyBoxMorningSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_SkyBoxNoonSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_SkyBoxNoonSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_SkyBoxNoonSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_SkyBoxNoonSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_SkyBoxNoonSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_SkyBoxAfternoonSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_SkyBoxAfternoonSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_SkyBoxAfternoonSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_SkyBoxAfternoonSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_SkyBoxAfternoonSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_SkyBoxNightSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_SkyBoxNightSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_SkyBoxNightSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_SkyBoxNightSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_SkyBoxNightSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_SkyBoxSliderDelta, a Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_SkyBoxSliderDelta(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_SkyBoxSliderDelta);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_SkyBoxSliderDelta(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_SkyBoxSliderDelta=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Exposes m_MaterialList, whose type is ListMaster rather than a standard List; the getter
	/// passes that object to pushValue as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_MaterialList(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_MaterialList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_MaterialList(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			ListMaster v;
			checkType(l,2,out v);
			self.m_MaterialList=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// From m_OriginColor to m_NightColor, the fields are List&lt;Color&gt; rather than single
	/// Colors, one list per time of day. The setters replace the list object, and its length is not
	/// compared with m_nMaterialCount or with the other lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_OriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_OriginColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_OriginColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Color> v;
			checkType(l,2,out v);
			self.m_OriginColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the List&lt;Color&gt; in m_MorningColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_MorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_MorningColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_MorningColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Color> v;
			checkType(l,2,out v);
			self.m_MorningColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_NoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_NoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_NoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_NoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Color> v;
			checkType(l,2,out v);
			self.m_NoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_AfternoonColor.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_AfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_AfternoonColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_AfternoonColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Color> v;
			checkType(l,2,out v);
			self.m_AfternoonColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_NightColor, the last of the color lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_NightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_NightColor);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_NightColor(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Collections.Generic.List<UnityEngine.Color> v;
			checkType(l,2,out v);
			self.m_NightColor=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// m_MaterialCurve is the third AnimationCurve member; the getter hands out the held instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_MaterialCurve(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_MaterialCurve);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_MaterialCurve(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.AnimationCurve v;
			checkType(l,2,out v);
			self.m_MaterialCurve=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// NightLight is typed here as UnityEngine.Material; the getter and setter move only the
	/// Material reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_NightLight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.NightLight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_NightLight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Material v;
			checkType(l,2,out v);
			self.NightLight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// TestSecondsPerDay and SecondsPerDay are read with different types: Single for this one,
	/// Int32 for SecondsPerDay below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_TestSecondsPerDay(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.TestSecondsPerDay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_TestSecondsPerDay(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.TestSecondsPerDay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the Int32 SecondsPerDay.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_SecondsPerDay(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.SecondsPerDay);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_SecondsPerDay(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.SecondsPerDay=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for RefreshMaterialCycle, a Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_RefreshMaterialCycle(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.RefreshMaterialCycle);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_RefreshMaterialCycle(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.RefreshMaterialCycle=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// m_nCurrentDayTime and m_nCurrentSyncDayTime are both read and written as Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_nCurrentDayTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nCurrentDayTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_nCurrentDayTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_nCurrentDayTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_nCurrentSyncDayTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_nCurrentSyncDayTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nCurrentSyncDayTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_nCurrentSyncDayTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_nCurrentSyncDayTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// m_nLastDayTimeSlider is read as Int32 while m_nCurrentDayTimeSlider below is Single, so the
	/// two members take different Lua argument types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_nLastDayTimeSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nLastDayTimeSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_nLastDayTimeSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.m_nLastDayTimeSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the Single m_nCurrentDayTimeSlider.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_nCurrentDayTimeSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_nCurrentDayTimeSlider);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_nCurrentDayTimeSlider(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			self.m_nCurrentDayTimeSlider=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for the Boolean m_bUsingEditorTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_bUsingEditorTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_bUsingEditorTime);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_bUsingEditorTime(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			System.Boolean v;
			checkType(l,2,out v);
			self.m_bUsingEditorTime=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// The m_HeightFogColor fields come in Sun, Top and Bottom triples for Morning, Noon, Afternoon
	/// and Night, twelve Color fields in all, with no Origin triple.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorSunMorning(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorSunMorning);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorSunMorning(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorSunMorning=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorTopMorning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorTopMorning(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorTopMorning);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorTopMorning(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorTopMorning=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorBottomMorning.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorBottomMorning(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorBottomMorning);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorBottomMorning(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorBottomMorning=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorSunNoon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorSunNoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorSunNoon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorSunNoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorSunNoon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorTopNoon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorTopNoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorTopNoon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorTopNoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorTopNoon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorBottomNoon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorBottomNoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorBottomNoon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorBottomNoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorBottomNoon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorSunAfternoon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorSunAfternoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorSunAfternoon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorSunAfternoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorSunAfternoon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorTopAfternoon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorTopAfternoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorTopAfternoon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorTopAfternoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorTopAfternoon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorBottomAfternoon.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorBottomAfternoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorBottomAfternoon);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorBottomAfternoon(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorBottomAfternoon=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorSunNight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorSunNight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorSunNight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorSunNight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorSunNight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorTopNight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorTopNight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorTopNight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorTopNight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorTopNight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// Getter for m_HeightFogColorBottomNight, the last member bound in this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int get_m_HeightFogColorBottomNight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			pushValue(l,true);
			pushValue(l,self.m_HeightFogColorBottomNight);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.PreserveAttribute()]
	static public int set_m_HeightFogColorBottomNight(IntPtr l) {
		try {
			WeatherSystem self=(WeatherSystem)checkSelf(l);
			UnityEngine.Color v;
			checkType(l,2,out v);
			self.m_HeightFogColorBottomNight=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	/// <summary>
	/// reg builds the Lua-side description of WeatherSystem. getTypeTable opens the table named
	/// WeatherSystem, each addMember call adds into it, and createTypeMetatable finishes it. The
	/// order must stay getTypeTable first and createTypeMetatable last.
	/// </summary>
	[UnityEngine.Scripting.PreserveAttribute()]
	static public void reg(IntPtr l) {
		getTypeTable(l,"WeatherSystem");
		// Methods are added with only the function and no separate name string, so their Lua names
		// come from the functions themselves.
		addMember(l,Pause);
		addMember(l,SetSpeed);
		addMember(l,SetPhase);
		addMember(l,SetTime);
		addMember(l,GetPhase);
		addMember(l,GetCurrentDayTimeMinute);
		addMember(l,GetCurrentDayTimeSeconds);
		addMember(l,GetCurrentDayTimeType);
		// Properties pass an explicit Lua name, then the getter and setter, and true to mark them
		// as instance members read from a component rather than from the type table.
		addMember(l,"previewTime",get_previewTime,set_previewTime,true);
		addMember(l,"dayTime",get_dayTime,set_dayTime,true);
		addMember(l,"m_nMaterialCount",get_m_nMaterialCount,set_m_nMaterialCount,true);
		// OnPhaseChanged is given a null getter, so Lua can assign, add or remove handlers but
		// cannot read the delegate back.
		addMember(l,"OnPhaseChanged",null,set_OnPhaseChanged,true);
		addMember(l,"m_DefaultMaterial",get_m_DefaultMaterial,set_m_DefaultMaterial,true);
		addMember(l,"m_DefaultColor",get_m_DefaultColor,set_m_DefaultColor,true);
		// These name strings are written separately from the functions they pair with, so renaming
		// a field means updating both the string and the two function references.
		addMember(l,"m_EmbientOriginColor",get_m_EmbientOriginColor,set_m_EmbientOriginColor,true);
		addMember(l,"m_EmbientMorningColor",get_m_EmbientMorningColor,set_m_EmbientMorningColor,true);
		addMember(l,"m_EmbientNoonColor",get_m_EmbientNoonColor,set_m_EmbientNoonColor,true);
		addMember(l,"m_EmbientAfternoonColor",get_m_EmbientAfternoonColor,set_m_EmbientAfternoonColor,true);
		addMember(l,"m_EmbientNightColor",get_m_EmbientNightColor,set_m_EmbientNightColor,true);
		addMember(l,"m_LensFlareOriginColor",get_m_LensFlareOriginColor,set_m_LensFlareOriginColor,true);
		addMember(l,"m_LensFlareMorningColor",get_m_LensFlareMorningColor,set_m_LensFlareMorningColor,true);
		addMember(l,"m_LensFlareNoonColor",get_m_LensFlareNoonColor,set_m_LensFlareNoonColor,true);
		addMember(l,"m_LensFlareAfternoonColor",get_m_LensFlareAfternoonColor,set_m_LensFlareAfternoonColor,true);
		addMember(l,"m_LensFlareNightColor",get_m_LensFlareNightColor,set_m_LensFlareNightColor,true);
		// m_lensFlareObj differs from the m_LensFlare color names only in the case of one letter,
		// and Lua keys must match it exactly.
		addMember(l,"m_lensFlareObj",get_m_lensFlareObj,set_m_lensFlareObj,true);
		addMember(l,"m_MorningRain",get_m_MorningRain,set_m_MorningRain,true);
		addMember(l,"m_NoonRain",get_m_NoonRain,set_m_NoonRain,true);
		addMember(l,"m_AfternoonRain",get_m_AfternoonRain,set_m_AfternoonRain,true);
		addMember(l,"m_NightRain",get_m_NightRain,set_m_NightRain,true);
		addMember(l,"m_RainMaterial",get_m_RainMaterial,set_m_RainMaterial,true);
		addMember(l,"m_EmbientColorCurve",get_m_EmbientColorCurve,set_m_EmbientColorCurve,true);
		addMember(l,"m_FogOriginColor",get_m_FogOriginColor,set_m_FogOriginColor,true);
		addMember(l,"m_FogMorningColor",get_m_FogMorningColor,set_m_FogMorningColor,true);
		addMember(l,"m_FogNoonColor",get_m_FogNoonColor,set_m_FogNoonColor,true);
		addMember(l,"m_FogAfternoonColor",get_m_FogAfternoonColor,set_m_FogAfternoonColor,true);
		addMember(l,"m_FogNightColor",get_m_FogNightColor,set_m_FogNightColor,true);
		addMember(l,"m_FogOriginStartDistance",get_m_FogOriginStartDistance,set_m_FogOriginStartDistance,true);
		addMember(l,"m_FogOriginEndDistance",get_m_FogOriginEndDistance,set_m_FogOriginEndDistance,true);
		addMember(l,"m_FogMorningStartDistance",get_m_FogMorningStartDistance,set_m_FogMorningStartDistance,true);
		addMember(l,"m_FogMorningEndDistance",get_m_FogMorningEndDistance,set_m_FogMorningEndDistance,true);
		addMember(l,"m_FogNoonStartDistance",get_m_FogNoonStartDistance,set_m_FogNoonStartDistance,true);
		addMember(l,"m_FogNoonEndDistance",get_m_FogNoonEndDistance,set_m_FogNoonEndDistance,true);
		addMember(l,"m_FogAfternoonStartDistance",get_m_FogAfternoonStartDistance,set_m_FogAfternoonStartDistance,true);
		addMember(l,"m_FogAfternoonEndDistance",get_m_FogAfternoonEndDistance,set_m_FogAfternoonEndDistance,true);
		addMember(l,"m_FogNightStartDistance",get_m_FogNightStartDistance,set_m_FogNightStartDistance,true);
		addMember(l,"m_FogNightEndDistance",get_m_FogNightEndDistance,set_m_FogNightEndDistance,true);
		addMember(l,"m_FogColorCurve",get_m_FogColorCurve,set_m_FogColorCurve,true);
		addMember(l,"m_SkyBox",get_m_SkyBox,set_m_SkyBox,true);
		addMember(l,"m_SkyBoxMorningSlider",get_m_SkyBoxMorningSlider,set_m_SkyBoxMorningSlider,true);
		addMember(l,"m_SkyBoxNoonSlider",get_m_SkyBoxNoonSlider,set_m_SkyBoxNoonSlider,true);
		addMember(l,"m_SkyBoxAfternoonSlider",get_m_SkyBoxAfternoonSlider,set_m_SkyBoxAfternoonSlider,true);
		addMember(l,"m_SkyBoxNightSlider",get_m_SkyBoxNightSlider,set_m_SkyBoxNightSlider,true);
		addMember(l,"m_SkyBoxSliderDelta",get_m_SkyBoxSliderDelta,set_m_SkyBoxSliderDelta,true);
		// m_MaterialList is registered like the plain fields even though its value is a ListMaster
		// object.
		addMember(l,"m_MaterialList",get_m_MaterialList,set_m_MaterialList,true);
		addMember(l,"m_OriginColor",get_m_OriginColor,set_m_OriginColor,true);
		addMember(l,"m_MorningColor",get_m_MorningColor,set_m_MorningColor,true);
		addMember(l,"m_NoonColor",get_m_NoonColor,set_m_NoonColor,true);
		addMember(l,"m_AfternoonColor",get_m_AfternoonColor,set_m_AfternoonColor,true);
		addMember(l,"m_NightColor",get_m_NightColor,set_m_NightColor,true);
		addMember(l,"m_MaterialCurve",get_m_MaterialCurve,set_m_MaterialCurve,true);
		addMember(l,"NightLight",get_NightLight,set_NightLight,true);
		addMember(l,"TestSecondsPerDay",get_TestSecondsPerDay,set_TestSecondsPerDay,true);
		addMember(l,"SecondsPerDay",get_SecondsPerDay,set_SecondsPerDay,true);
		addMember(l,"RefreshMaterialCycle",get_RefreshMaterialCycle,set_RefreshMaterialCycle,true);
		addMember(l,"m_nCurrentDayTime",get_m_nCurrentDayTime,set_m_nCurrentDayTime,true);
		addMember(l,"m_nCurrentSyncDayTime",get_m_nCurrentSyncDayTime,set_m_nCurrentSyncDayTime,true);
		addMember(l,"m_nLastDayTimeSlider",get_m_nLastDayTimeSlider,set_m_nLastDayTimeSlider,true);
		addMember(l,"m_nCurrentDayTimeSlider",get_m_nCurrentDayTimeSlider,set_m_nCurrentDayTimeSlider,true);
		addMember(l,"m_bUsingEditorTime",get_m_bUsingEditorTime,set_m_bUsingEditorTime,true);
		// The twelve height fog colors are registered last, Sun, Top and Bottom for each time of
		// day in turn.
		addMember(l,"m_HeightFogColorSunMorning",get_m_HeightFogColorSunMorning,set_m_HeightFogColorSunMorning,true);
		addMember(l,"m_HeightFogColorTopMorning",get_m_HeightFogColorTopMorning,set_m_HeightFogColorTopMorning,true);
		addMember(l,"m_HeightFogColorBottomMorning",get_m_HeightFogColorBottomMorning,set_m_HeightFogColorBottomMorning,true);
		addMember(l,"m_HeightFogColorSunNoon",get_m_HeightFogColorSunNoon,set_m_HeightFogColorSunNoon,true);
		addMember(l,"m_HeightFogColorTopNoon",get_m_HeightFogColorTopNoon,set_m_HeightFogColorTopNoon,true);
		addMember(l,"m_HeightFogColorBottomNoon",get_m_HeightFogColorBottomNoon,set_m_HeightFogColorBottomNoon,true);
		addMember(l,"m_HeightFogColorSunAfternoon",get_m_HeightFogColorSunAfternoon,set_m_HeightFogColorSunAfternoon,true);
		addMember(l,"m_HeightFogColorTopAfternoon",get_m_HeightFogColorTopAfternoon,set_m_HeightFogColorTopAfternoon,true);
		addMember(l,"m_HeightFogColorBottomAfternoon",get_m_HeightFogColorBottomAfternoon,set_m_HeightFogColorBottomAfternoon,true);
		addMember(l,"m_HeightFogColorSunNight",get_m_HeightFogColorSunNight,set_m_HeightFogColorSunNight,true);
		addMember(l,"m_HeightFogColorTopNight",get_m_HeightFogColorTopNight,set_m_HeightFogColorTopNight,true);
		addMember(l,"m_HeightFogColorBottomNight",get_m_HeightFogColorBottomNight,set_m_HeightFogColorBottomNight,true);
		// No constructor function is passed, so Lua cannot create a WeatherSystem through this
		// table and works with components obtained elsewhere. MonoBehaviour is named as the parent
		// type, so the metatable is chained to that type's binding.
		createTypeMetatable(l,null, typeof(WeatherSystem),typeof(UnityEngine.MonoBehaviour));
	}
}
