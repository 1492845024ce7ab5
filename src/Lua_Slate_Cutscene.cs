/*
 * Exposes Slate.Cutscene to Lua through SLua. Each static function here is a native callback: it
 * reads the Cutscene instance and its arguments off the Lua stack, calls the matching C# member,
 * and pushes the results back. On success every callback pushes a boolean true first, then any
 * return value. When no overload matches, it pushes false and a message instead, and it always
 * returns how many values it pushed. Overloads are picked by argument count and, where counts tie,
 * by matchType checks tried in a fixed order. reg installs every callback and property into the
 * Slate.Cutscene type table and builds its metatable, so it must run before Lua code touches the
 * type.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;

/// <summary>
/// The Preserve attribute here and on each callback keeps Unity's managed code stripping from
/// removing members that are reached only through the delegates handed to Lua in reg.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_Slate_Cutscene : LuaObject {

	/// <summary>
	/// MonoPInvokeCallback marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// builds need for static methods passed to Lua. Lua receives two results: the true status,
	/// then the enumerable of affected actors exactly as Cutscene returned it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetAffectedActors(IntPtr l) {
		// Every callback uses this try/catch shape. Any exception thrown while reading arguments
		// or inside the Cutscene call is handed to error, and error's return value becomes the
		// callback's result count.
		try {
			// checkSelf reads stack index 1, the object the method was called on with colon
			// syntax. If that value is not a Cutscene, the cast throws and control lands in the
			// catch.
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			IEnumerable<GameObject> ret = self.GetAffectedActors();
			// The status flag goes on the stack before the result so Lua sees (true, value). The
			// returned count of 2 must match the number of pushes.
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetKeyTimes(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			// The key times come back as a float array, pushed as the second result after the
			// status.
			float[] ret = self.GetKeyTimes();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Play(IntPtr l) {
		try {
			// lua_gettop counts every stack slot, including self at index 1. So argc == 1 means
			// the call passed no arguments beyond the instance.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				self.Play();
				pushValue(l, true);
				return 1;
			}
			// matchType tests the argument at index 2 against float. This test runs before the
			// Action test, so cs:Play(2.5) (argc 2) resolves to Play(2.5f), while
			// cs:Play(function() end) fails here and reaches the next branch.
			if (matchType(l, argc, 2, typeof(float))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				float time;
				checkType(l, 2, out time);
				self.Play(time);
				pushValue(l, true);
				return 1;
			}
			// LuaDelegation converts the Lua function at index 2 into a C# Action, which becomes
			// the finish callback handed to Play.
			if (matchType(l, argc, 2, typeof(Action))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 2, out onFinish);
				self.Play(onFinish);
				pushValue(l, true);
				return 1;
			}
			// Three slots are read positionally as (self, time, onFinish) with no type test. A
			// value of the wrong kind makes checkType or checkDelegate throw, which ends in the
			// catch.
			if (argc == 3) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				float time;
				checkType(l, 2, out time);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 3, out onFinish);
				self.Play(time, onFinish);
				pushValue(l, true);
				return 1;
			}
			// Six slots map by position to time, endTime, wrapMode, onFinish and playDirection.
			// The callback sits at index 5 between the two enums, so Lua must pass arguments in
			// exactly this order, e.g. cs:Play(0, 4, mode, fn, dir).
			if (argc == 6) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				float time;
				checkType(l, 2, out time);
				float endTime;
				checkType(l, 3, out endTime);
				Slate.Cutscene.WrapMode wrapMode;
				checkEnum(l, 4, out wrapMode);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 5, out onFinish);
				Slate.Cutscene.PlayingDirection playDirection;
				checkEnum(l, 6, out playDirection);
				self.Play(time, endTime, wrapMode, onFinish, playDirection);
				pushValue(l, true);
				return 1;
			}
			// Reached for argc 4 or 5, or for argc 2 with a value that is neither a number nor a
			// function. Lua gets false and this message as ordinary return values.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function Play to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Stop(IntPtr l) {
		try {
			// Only argc 1 (no arguments) and argc 2 (a StopMode at index 2) are accepted; any
			// other count gets the no-match reply.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				self.Stop();
				pushValue(l, true);
				return 1;
			}
			if (argc == 2) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				Slate.Cutscene.StopMode mode;
				// checkEnum reads the Lua value at index 2 into the StopMode enum passed to Stop.
				checkEnum(l, 2, out mode);
				self.Stop(mode);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function Stop to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int PlayReverse(IntPtr l) {
		try {
			// Only the zero-argument form and the two-float (from, to) form exist. A single extra
			// argument (argc 2) therefore falls through to the no-match reply.
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				self.PlayReverse();
				pushValue(l, true);
				return 1;
			}
			if (argc == 3) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				float from;
				checkType(l, 2, out from);
				float to;
				checkType(l, 3, out to);
				// from is read from index 2 and to from index 3, and both are passed in that order
				// to PlayReverse.
				self.PlayReverse(from, to);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function PlayReverse to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Parameterless members like this one never look at argc, so extra Lua arguments are silently
	/// ignored rather than reported as a mismatch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Pause(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.Pause();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Same shape as Pause: only the status true is returned, with no value from Resume.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Resume(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.Resume();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Calls SkipAll on the instance and reports only the status flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SkipAll(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.SkipAll();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Calls Rewind on the instance and reports only the status flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Rewind(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.Rewind();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Same as Rewind at the binding level; any difference between the two lies inside Cutscene.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int RewindNoUndo(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.RewindNoUndo();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Calls SkipCurrentSection with no arguments; any extra Lua arguments are ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SkipCurrentSection(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.SkipCurrentSection();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int JumpToSection(IntPtr l) {
		// The two one-argument overloads are told apart by type: a Section object is tested first,
		// then a string UID.
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (matchType(l, argc, 2, typeof(Slate.Section))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				Slate.Section section;
				checkType(l, 2, out section);
				bool ret = self.JumpToSection(section);
				pushValue(l, true);
				// Cutscene's bool result is pushed after the status, so the call can return (true,
				// false). That means the binding call succeeded while JumpToSection itself
				// returned false.
				pushValue(l, ret);
				return 2;
			}
			if (matchType(l, argc, 2, typeof(string))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				string sectionUID;
				checkType(l, 2, out sectionUID);
				bool ret = self.JumpToSection(sectionUID);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function JumpToSection to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int PlayFromSection(IntPtr l) {
		// Dispatch here is by count alone. argc 2 reads a section UID string, and argc 4 reads the
		// UID, a WrapMode and a finish callback. Unlike PlaySection, no overload takes a Section
		// object.
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 2) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				string sectionUID;
				checkType(l, 2, out sectionUID);
				bool ret = self.PlayFromSection(sectionUID);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			if (argc == 4) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				string sectionUID;
				checkType(l, 2, out sectionUID);
				Slate.Cutscene.WrapMode wrapMode;
				checkEnum(l, 3, out wrapMode);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 4, out onFinish);
				// Index 3 is the wrap mode enum and index 4 the Lua function wrapped as onFinish;
				// the bool result is pushed second.
				bool ret = self.PlayFromSection(sectionUID, wrapMode, onFinish);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function PlayFromSection to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int PlaySection(IntPtr l) {
		// Four branches, all chosen through matchType in order: a single Section, a single string,
		// then Section plus WrapMode plus Action, then string plus WrapMode plus Action. Each
		// three-argument branch is tried only after both single-argument tests fail.
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (matchType(l, argc, 2, typeof(Slate.Section))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				Slate.Section section;
				checkType(l, 2, out section);
				bool ret = self.PlaySection(section);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			if (matchType(l, argc, 2, typeof(string))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				string sectionUID;
				checkType(l, 2, out sectionUID);
				bool ret = self.PlaySection(sectionUID);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			// Argument types are listed from index 2 onward, so this matches (self, Section,
			// WrapMode, function), for example cs:PlaySection(sec, mode, fn).
			if (matchType(l, argc, 2, typeof(Slate.Section), typeof(Slate.Cutscene.WrapMode), typeof(Action))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				Slate.Section section;
				checkType(l, 2, out section);
				Slate.Cutscene.WrapMode wrapMode;
				checkEnum(l, 3, out wrapMode);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 4, out onFinish);
				bool ret = self.PlaySection(section, wrapMode, onFinish);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			if (matchType(l, argc, 2, typeof(string), typeof(Slate.Cutscene.WrapMode), typeof(Action))) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				string sectionUID;
				checkType(l, 2, out sectionUID);
				Slate.Cutscene.WrapMode wrapMode;
				checkEnum(l, 3, out wrapMode);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 4, out onFinish);
				bool ret = self.PlaySection(sectionUID, wrapMode, onFinish);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			// A string or Section followed by anything other than a WrapMode and a function ends
			// here with false and the message.
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function PlaySection to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Sample(IntPtr l) {
		try {
			// argc 1 samples with no time argument. argc 2 samples at the given time, e.g.
			// cs:Sample(1.5) calls Sample(1.5f).
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				self.Sample();
				pushValue(l, true);
				return 1;
			}
			if (argc == 2) {
				Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
				float time;
				checkType(l, 2, out time);
				self.Sample(time);
				pushValue(l, true);
				return 1;
			}
			pushValue(l, false);
			LuaDLL.lua_pushstring(l, "No matched override function Sample to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int ReSample(IntPtr l) {
		// Calls ReSample on the instance with no arguments and returns only the status.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.ReSample();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Validate(IntPtr l) {
		// Calls Validate on the instance; Lua receives only true unless it throws.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.Validate();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SendGlobalMessage(IntPtr l) {
		// The message string is read from index 2 and the payload from index 3 as object, so any
		// Lua value can be forwarded as the value argument.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string message;
			checkType(l, 2, out message);
			object value;
			checkType(l, 3, out value);
			self.SendGlobalMessage(message, value);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int SetGroupActorOfName(IntPtr l) {
		// The actor name is read from index 2 and a GameObject from index 3, then both go straight
		// to SetGroupActorOfName.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string actorName;
			checkType(l, 2, out actorName);
			GameObject newInstance;
			checkType(l, 3, out newInstance);
			self.SetGroupActorOfName(actorName, newInstance);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSectionByName(IntPtr l) {
		// The section name at index 2 is passed to GetSectionByName, and the lookup result is
		// pushed unchanged as the second value.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string name;
			checkType(l, 2, out name);
			Slate.Section ret = self.GetSectionByName(name);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSectionByUID(IntPtr l) {
		// Same as GetSectionByName but keyed by UID string; the result is pushed as the second
		// value.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string uid;
			checkType(l, 2, out uid);
			Slate.Section ret = self.GetSectionByUID(uid);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSections(IntPtr l) {
		try {
			// The Section array from Cutscene is pushed as the second result.
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			Slate.Section[] ret = self.GetSections();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSectionLength(IntPtr l) {
		// The section name at index 2 selects the section, and its float length returns as the
		// second value.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string sectionName;
			checkType(l, 2, out sectionName);
			float ret = self.GetSectionLength(sectionName);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetSectionNames(IntPtr l) {
		// Returns the section names array as the second result after the status.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string[] ret = self.GetSectionNames();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int GetDefinedEventNames(IntPtr l) {
		// Returns the array of defined event names as the second result after the status.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			string[] ret = self.GetDefinedEventNames();
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int PreInitialize(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			self.PreInitialize();
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int RenderCutscene(IntPtr l) {
		// Reads three ints (width, height, magAA) from indexes 2 to 4 and an Action<Texture2D[]>
		// from index 5. The call returns only the status; the Texture2D array reaches Lua later,
		// when Cutscene invokes the wrapped function.
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			int width;
			checkType(l, 2, out width);
			int height;
			checkType(l, 3, out height);
			int magAA;
			checkType(l, 4, out magAA);
			Action<Texture2D[]> onComplete;
			LuaDelegation.checkDelegate(l, 5, out onComplete);
			self.RenderCutscene(width, height, magAA, onComplete);
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Play_s(IntPtr l) {
		try {
			int argc = LuaDLL.lua_gettop(l);
			if (argc == 1) {
				string cutsceneName;
				checkType(l, 1, out cutsceneName);
				Slate.Cutscene ret = Slate.Cutscene.Play(cutsceneName);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			if (argc == 2) {
				string cutsceneName;
				checkType(l, 1, out cutsceneName);
				Action onFinish;
				LuaDelegation.checkDelegate(l, 2, out onFinish);
				Slate.Cutscene ret = Slate.Cutscene.Play(cutsceneName, onFinish);
				pushValue(l, true);
				pushValue(l, ret);
				return 2;
			}
			pushValue(l, false);
			// Uses the same message text as the instance Play, so the text alone does not tell Lua
			// which binding failed.
			LuaDLL.lua_pushstring(l, "No matched override function Play to call");
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int FindFromResources_s(IntPtr l) {
		try {
			string name;
			checkType(l, 1, out name);
			Slate.Cutscene ret = Slate.Cutscene.FindFromResources(name);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int Find_s(IntPtr l) {
		try {
			string name;
			checkType(l, 1, out name);
			Slate.Cutscene ret = Slate.Cutscene.Find(name);
			pushValue(l, true);
			pushValue(l, ret);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_VERSION_NUMBER(IntPtr l) {
		try {
			pushValue(l, true);
			pushValue(l, Slate.Cutscene.VERSION_NUMBER);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_groups(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.groups);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_groups(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			List<Slate.CutsceneGroup> value;
			checkType(l, 2, out value);
			self.groups = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_groupsRoot(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.groupsRoot);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_updateMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushEnum(l, (int)self.updateMode);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_updateMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			Slate.Cutscene.UpdateMode value;
			checkEnum(l, 2, out value);
			self.updateMode = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_defaultWrapMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushEnum(l, (int)self.defaultWrapMode);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_defaultWrapMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			Slate.Cutscene.WrapMode value;
			checkEnum(l, 2, out value);
			self.defaultWrapMode = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_defaultStopMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushEnum(l, (int)self.defaultStopMode);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_defaultStopMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			Slate.Cutscene.StopMode value;
			checkEnum(l, 2, out value);
			self.defaultStopMode = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_explicitActiveLayers(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.explicitActiveLayers);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_explicitActiveLayers(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			bool value;
			checkType(l, 2, out value);
			self.explicitActiveLayers = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_activeLayers(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, (int)self.activeLayers);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_activeLayers(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			LayerMask value;
			checkValueType(l, 2, out value);
			self.activeLayers = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_directorGroup(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.directorGroup);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_cameraTrack(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.cameraTrack);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_currentTime(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.currentTime);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_currentTime(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.currentTime = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_length(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.length);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_length(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.length = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_viewTimeMin(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.viewTimeMin);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_viewTimeMin(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.viewTimeMin = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_viewTimeMax(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.viewTimeMax);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_viewTimeMax(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.viewTimeMax = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_playTimeStart(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.playTimeStart);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_playTimeStart(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.playTimeStart = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_playTimeEnd(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.playTimeEnd);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_playTimeEnd(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.playTimeEnd = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_playbackSpeed(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.playbackSpeed);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int set_playbackSpeed(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			float value;
			checkType(l, 2, out value);
			self.playbackSpeed = value;
			pushValue(l, true);
			return 1;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_directables(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.directables);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_isActive(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isActive);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_isPaused(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.isPaused);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_playingDirection(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushEnum(l, (int)self.playingDirection);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_playingWrapMode(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushEnum(l, (int)self.playingWrapMode);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_previousTime(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.previousTime);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	public static int get_remainingTime(IntPtr l) {
		try {
			Slate.Cutscene self = (Slate.Cutscene)checkSelf(l);
			pushValue(l, true);
			pushValue(l, self.remainingTime);
			return 2;
		} catch (Exception e) {
			return error(l, e);
		}
	}

	/// <summary>
	/// Registration entry point. getTypeTable opens the Slate.Cutscene table, then each addMember
	/// taking only a function adds a method callback. Each named addMember adds a property with a
	/// getter, an optional setter, and an instance flag.
	/// </summary>
	[UnityEngine.Scripting.Preserve]
	public static void reg(IntPtr l) {
		getTypeTable(l, "Slate.Cutscene");
		addMember(l, GetAffectedActors);
		addMember(l, GetKeyTimes);
		addMember(l, Play);
		addMember(l, Stop);
		addMember(l, PlayReverse);
		addMember(l, Pause);
		addMember(l, Resume);
		addMember(l, SkipAll);
		addMember(l, Rewind);
		addMember(l, RewindNoUndo);
		addMember(l, SkipCurrentSection);
		addMember(l, JumpToSection);
		addMember(l, PlayFromSection);
		addMember(l, PlaySection);
		addMember(l, Sample);
		addMember(l, ReSample);
		addMember(l, Validate);
		addMember(l, SendGlobalMessage);
		addMember(l, SetGroupActorOfName);
		addMember(l, GetSectionByName);
		addMember(l, GetSectionByUID);
		addMember(l, GetSections);
		addMember(l, GetSectionLength);
		addMember(l, GetSectionNames);
		addMember(l, GetDefinedEventNames);
		addMember(l, PreInitialize);
		addMember(l, RenderCutscene);
		// The three static callbacks are registered the same way as the instance methods; they
		// differ only in reading arguments from index 1 with no self.
		addMember(l, Play_s);
		addMember(l, FindFromResources_s);
		addMember(l, Find_s);
		// The last argument is false only for VERSION_NUMBER, matching its static getter. Every
		// other property passes true.
		addMember(l, "VERSION_NUMBER", get_VERSION_NUMBER, null, false);
		// A property added with a non-null setter, as here, is writable from Lua; a null setter
		// leaves it read-only.
		addMember(l, "groups", get_groups, set_groups, true);
		addMember(l, "groupsRoot", get_groupsRoot, null, true);
		addMember(l, "updateMode", get_updateMode, set_updateMode, true);
		addMember(l, "defaultWrapMode", get_defaultWrapMode, set_defaultWrapMode, true);
		addMember(l, "defaultStopMode", get_defaultStopMode, set_defaultStopMode, true);
		addMember(l, "explicitActiveLayers", get_explicitActiveLayers, set_explicitActiveLayers, true);
		addMember(l, "activeLayers", get_activeLayers, set_activeLayers, true);
		// From here, every property whose setter is null (directorGroup, cameraTrack, directables,
		// and the playback state values) can only be read from Lua.
		addMember(l, "directorGroup", get_directorGroup, null, true);
		addMember(l, "cameraTrack", get_cameraTrack, null, true);
		addMember(l, "currentTime", get_currentTime, set_currentTime, true);
		addMember(l, "length", get_length, set_length, true);
		addMember(l, "viewTimeMin", get_viewTimeMin, set_viewTimeMin, true);
		addMember(l, "viewTimeMax", get_viewTimeMax, set_viewTimeMax, true);
		addMember(l, "playTimeStart", get_playTimeStart, set_playTimeStart, true);
		addMember(l, "playTimeEnd", get_playTimeEnd, set_playTimeEnd, true);
		addMember(l, "playbackSpeed", get_playbackSpeed, set_playbackSpeed, true);
		addMember(l, "directables", get_directables, null, true);
		addMember(l, "isActive", get_isActive, null, true);
		addMember(l, "isPaused", get_isPaused, null, true);
		addMember(l, "playingDirection", get_playingDirection, null, true);
		addMember(l, "playingWrapMode", get_playingWrapMode, null, true);
		addMember(l, "previousTime", get_previousTime, null, true);
		addMember(l, "remainingTime", get_remainingTime, null, true);
		// Finishes the type by building its metatable. typeof(MonoBehaviour) is named as the base
		// type, so this binding is linked to that type's binding.
		createTypeMetatable(l, null, typeof(Slate.Cutscene), typeof(MonoBehaviour));
	}
}
