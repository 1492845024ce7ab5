/*
 * Exposes the static helpers of Utils.TransformUtils to Lua, along with a constructor. Most
 * helpers take a UnityEngine.Transform or RectTransform in slot 1, followed by float components.
 * Positions, scales and angles are mostly passed as separate Single values rather than Unity
 * structs. SetRotationByLerp, DOMove, DOPath and the Matrix4x4 helpers take structs instead.
 * Helpers with out parameters push each out value after the success flag, so they return one more
 * than their number of components. Any exception is routed to error.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_TransformUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.TransformUtils o;
			// Creates a TransformUtils instance for Lua, even though every helper registered below
			// is static.
			o=new Utils.TransformUtils();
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
	static public int SetPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Slot 1 is the target Transform and slots 2 to 4 hold three Single components, passed
			// to SetPosition in that order.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.SetPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Uses the same layout as SetPosition, a Transform then three Singles, forwarded to
			// SetLocalPosition.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.SetLocalPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			// GetPosition fills the out values a2 to a4, which are pushed in order after the flag,
			// so Lua receives three numbers.
			System.Single a2;
			System.Single a3;
			System.Single a4;
			Utils.TransformUtils.GetPosition(a1,out a2,out a3,out a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLocalPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			// Mirrors GetPosition: three out Singles, so the wrapper returns 4 counting the
			// success flag.
			System.Single a2;
			System.Single a3;
			System.Single a4;
			Utils.TransformUtils.GetLocalPosition(a1,out a2,out a3,out a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalScale_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// A Transform plus three Singles, forwarded unchanged to SetLocalScale.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.SetLocalScale(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLocalEulerAngles_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// The angles arrive as three separate Singles rather than as a Vector3.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.SetLocalEulerAngles(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoRotationSelf_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Uses the Transform-plus-three-Singles layout; DoRotationSelf and DoRotationWorld
			// below differ here only in which C# method receives the values.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.DoRotationSelf(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DoRotationWorld_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.DoRotationWorld(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLookRotation_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// The three Singles after the Transform are passed to SetLookRotation as separate
			// values.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.SetLookRotation(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetLookRotationByXz_s(IntPtr l) {
		try {
			// Only two Singles are inputs; a3 to a6 are four out values, pushed in order, so Lua
			// gets four numbers after the flag.
			System.Single a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			System.Single a4;
			System.Single a5;
			System.Single a6;
			Utils.TransformUtils.GetLookRotationByXz(a1,a2,out a3,out a4,out a5,out a6);
			pushValue(l,true);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			pushValue(l,a6);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetRotation_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			// GetRotation fills four out Singles, which are pushed in order, so the wrapper
			// returns 5 values including the flag.
			System.Single a2;
			System.Single a3;
			System.Single a4;
			System.Single a5;
			Utils.TransformUtils.GetRotation(a1,out a2,out a3,out a4,out a5);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetEulerAngles_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			// Three out Singles are returned after the flag, for a count of 4.
			System.Single a2;
			System.Single a3;
			System.Single a4;
			Utils.TransformUtils.GetEulerAngles(a1,out a2,out a3,out a4);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRotation_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			// Takes four Singles after the Transform, one more than the Euler-angle setters and
			// the same count that GetRotation returns.
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			Utils.TransformUtils.SetRotation(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int LookAt_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// LookAt here takes three Singles after the Transform rather than a second Transform.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.LookAt(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRotationByLerp_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Unlike the other rotation setters, this one takes two UnityEngine.Quaternion structs
			// from slots 2 and 3 and a Single from slot 4.
			checkType(l,1,out a1);
			UnityEngine.Quaternion a2;
			checkType(l,2,out a2);
			UnityEngine.Quaternion a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			Utils.TransformUtils.SetRotationByLerp(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetTransform_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Takes two Transforms, from slot 1 then slot 2, and passes them to ResetTransform in
			// that order.
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.ResetTransform(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetTransformPosRot_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Only a Transform is read, and nothing beyond the success flag is returned.
			checkType(l,1,out a1);
			Utils.TransformUtils.ResetTransformPosRot(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetAnchoredPosition_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			// Works on a RectTransform and takes two Singles, not the three that the 3D position
			// setters take.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			Utils.TransformUtils.SetAnchoredPosition(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetAnchoredPosition_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			// Two out Singles come back after the flag, so the wrapper returns 3.
			checkType(l,1,out a1);
			System.Single a2;
			System.Single a3;
			Utils.TransformUtils.GetAnchoredPosition(a1,out a2,out a3);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ResetRectTransform_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			// The RectTransform counterpart of ResetTransform, with two RectTransforms in slots 1
			// and 2.
			checkType(l,1,out a1);
			UnityEngine.RectTransform a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.ResetRectTransform(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetPositionByTransformPoint_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Slots 1 and 2 are Transforms and slots 3 to 5 hold three Singles, all passed to
			// SetPositionByTransformPoint by position.
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			Utils.TransformUtils.SetPositionByTransformPoint(a1,a2,a3,a4,a5);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TransformXz_s(IntPtr l) {
		try {
			System.Single a1;
			// Three Single inputs produce two out Singles, which Lua receives after the flag for a
			// return count of 3.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			System.Single a5;
			Utils.TransformUtils.TransformXz(a1,a2,a3,out a4,out a5);
			pushValue(l,true);
			pushValue(l,a4);
			pushValue(l,a5);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TransformByEulerAngle_s(IntPtr l) {
		try {
			System.Single a1;
			// Reads six Single inputs from slots 1 to 6; a7 to a9 are out values pushed in order,
			// so the wrapper returns 4.
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			System.Single a6;
			checkType(l,6,out a6);
			System.Single a7;
			System.Single a8;
			System.Single a9;
			Utils.TransformUtils.TransformByEulerAngle(a1,a2,a3,a4,a5,a6,out a7,out a8,out a9);
			pushValue(l,true);
			pushValue(l,a7);
			pushValue(l,a8);
			pushValue(l,a9);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetMapViewLocalEulerAngles_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Two Transforms then one Single, passed on in slot order.
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			Utils.TransformUtils.SetMapViewLocalEulerAngles(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetRenderEnabledRecursively_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// A Transform and a Boolean; this wrapper does not walk the children itself and leaves
			// that to the C# method.
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.SetRenderEnabledRecursively(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CopyTransform_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// The Transforms in slots 1 and 2 become the first and second parameters, so swapping
			// them in Lua swaps their roles.
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.CopyTransform(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLayer_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// The second argument is read as an Int32 from slot 2.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.SetLayer(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLayerIf_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Same Transform-plus-Int32 layout as SetLayer; any difference lies in the C# method.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.SetLayerIf(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetLayerExceptIgnoreShadow_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Takes two Int32 values after the Transform, from slots 2 and 3.
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			System.Int32 a3;
			checkType(l,3,out a3);
			Utils.TransformUtils.SetLayerExceptIgnoreShadow(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTag_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.String a2;
			// The second argument is passed as a string from slot 2.
			checkType(l,2,out a2);
			Utils.TransformUtils.SetTag(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int RecursiveFind_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Takes a root Transform and a string; whatever RecursiveFind returns is pushed after
			// the flag.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=Utils.TransformUtils.RecursiveFind(a1,a2);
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
	static public int FuzzyRecursiveFind_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Same inputs and single result as RecursiveFind, forwarded to FuzzyRecursiveFind.
			checkType(l,1,out a1);
			System.String a2;
			checkType(l,2,out a2);
			var ret=Utils.TransformUtils.FuzzyRecursiveFind(a1,a2);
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
	static public int DebugTraverseName_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			// Returns the single value DebugTraverseName produces for the Transform, pushed after
			// the flag.
			var ret=Utils.TransformUtils.DebugTraverseName(a1);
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
	static public int DOPath_s(IntPtr l) {
		try {
			// checkArray turns slot 2 into a Vector3 array, and checkDelegate turns the Lua value
			// in slot 4 into a System.Action passed to DOPath.
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3[] a2;
			checkArray(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Action a4;
			LuaDelegation.checkDelegate(l,4,out a4);
			Utils.TransformUtils.DOPath(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DOMove_s(IntPtr l) {
		try {
			// Like DOPath but with a single Vector3 in slot 2; the Single and the Action follow in
			// slots 3 and 4.
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Action a4;
			LuaDelegation.checkDelegate(l,4,out a4);
			Utils.TransformUtils.DOMove(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DOPause_s(IntPtr l) {
		try {
			// Only a Transform is read; DOPause and DOPlay share this one-argument layout.
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			Utils.TransformUtils.DOPause(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int DOPlay_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			Utils.TransformUtils.DOPlay(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsAncestor_s(IntPtr l) {
		try {
			// Takes two Transforms and pushes the result after the flag; swapping the Lua
			// arguments swaps the parameters.
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			var ret=Utils.TransformUtils.IsAncestor(a1,a2);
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
	static public int SetChildrenActive_s(IntPtr l) {
		try {
			// A Transform and a Boolean, forwarded unchanged.
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Boolean a2;
			checkType(l,2,out a2);
			Utils.TransformUtils.SetChildrenActive(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetTransformFromMatrix_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			// Slot 2 is read as a UnityEngine.Matrix4x4 struct and slot 3 as a Boolean.
			checkType(l,1,out a1);
			UnityEngine.Matrix4x4 a2;
			checkType(l,2,out a2);
			System.Boolean a3;
			checkType(l,3,out a3);
			Utils.TransformUtils.SetTransformFromMatrix(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int ExtractRotation_s(IntPtr l) {
		try {
			UnityEngine.Matrix4x4 a1;
			// ExtractRotation, ExtractPosition and ExtractScale each take one Matrix4x4 and push
			// one result, so all three return 2.
			checkType(l,1,out a1);
			var ret=Utils.TransformUtils.ExtractRotation(a1);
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
	static public int ExtractPosition_s(IntPtr l) {
		try {
			UnityEngine.Matrix4x4 a1;
			checkType(l,1,out a1);
			var ret=Utils.TransformUtils.ExtractPosition(a1);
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
	static public int ExtractScale_s(IntPtr l) {
		try {
			UnityEngine.Matrix4x4 a1;
			checkType(l,1,out a1);
			var ret=Utils.TransformUtils.ExtractScale(a1);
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
	static public int GetWorldCorners_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3[] a2;
			// a2 is an out array filled by the call and pushed whole as a single value after the
			// flag.
			Utils.TransformUtils.GetWorldCorners(a1,out a2);
			pushValue(l,true);
			pushValue(l,a2);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetWorldCorners2_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			checkType(l,1,out a1);
			// Returns eight out Singles instead of an array: a2 to a9 are pushed in order, giving
			// a return count of 9.
			System.Single a2;
			System.Single a3;
			System.Single a4;
			System.Single a5;
			System.Single a6;
			System.Single a7;
			System.Single a8;
			System.Single a9;
			Utils.TransformUtils.GetWorldCorners2(a1,out a2,out a3,out a4,out a5,out a6,out a7,out a8,out a9);
			pushValue(l,true);
			pushValue(l,a2);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			pushValue(l,a6);
			pushValue(l,a7);
			pushValue(l,a8);
			pushValue(l,a9);
			return 9;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int GetUIRange_s(IntPtr l) {
		try {
			UnityEngine.RectTransform a1;
			checkType(l,1,out a1);
			// Takes a RectTransform and a Camera; four out Singles follow the flag, so the wrapper
			// returns 5.
			UnityEngine.Camera a2;
			checkType(l,2,out a2);
			System.Single a3;
			System.Single a4;
			System.Single a5;
			System.Single a6;
			Utils.TransformUtils.GetUIRange(a1,a2,out a3,out a4,out a5,out a6);
			pushValue(l,true);
			pushValue(l,a3);
			pushValue(l,a4);
			pushValue(l,a5);
			pushValue(l,a6);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Each static wrapper above is added here; a wrapper left off this list cannot be called
		// from Lua.
		getTypeTable(l,"Utils.TransformUtils");
		addMember(l,SetPosition_s);
		addMember(l,SetLocalPosition_s);
		addMember(l,GetPosition_s);
		addMember(l,GetLocalPosition_s);
		addMember(l,SetLocalScale_s);
		addMember(l,SetLocalEulerAngles_s);
		addMember(l,DoRotationSelf_s);
		addMember(l,DoRotationWorld_s);
		addMember(l,SetLookRotation_s);
		addMember(l,GetLookRotationByXz_s);
		addMember(l,GetRotation_s);
		addMember(l,GetEulerAngles_s);
		addMember(l,SetRotation_s);
		addMember(l,LookAt_s);
		addMember(l,SetRotationByLerp_s);
		addMember(l,ResetTransform_s);
		addMember(l,ResetTransformPosRot_s);
		addMember(l,SetAnchoredPosition_s);
		addMember(l,GetAnchoredPosition_s);
		addMember(l,ResetRectTransform_s);
		addMember(l,SetPositionByTransformPoint_s);
		addMember(l,TransformXz_s);
		addMember(l,TransformByEulerAngle_s);
		addMember(l,SetMapViewLocalEulerAngles_s);
		addMember(l,SetRenderEnabledRecursively_s);
		addMember(l,CopyTransform_s);
		addMember(l,SetLayer_s);
		addMember(l,SetLayerIf_s);
		addMember(l,SetLayerExceptIgnoreShadow_s);
		addMember(l,SetTag_s);
		addMember(l,RecursiveFind_s);
		addMember(l,FuzzyRecursiveFind_s);
		addMember(l,DebugTraverseName_s);
		addMember(l,DOPath_s);
		addMember(l,DOMove_s);
		addMember(l,DOPause_s);
		addMember(l,DOPlay_s);
		addMember(l,IsAncestor_s);
		addMember(l,SetChildrenActive_s);
		addMember(l,SetTransformFromMatrix_s);
		addMember(l,ExtractRotation_s);
		addMember(l,ExtractPosition_s);
		addMember(l,ExtractScale_s);
		addMember(l,GetWorldCorners_s);
		addMember(l,GetWorldCorners2_s);
		addMember(l,GetUIRange_s);
		createTypeMetatable(l,constructor, typeof(Utils.TransformUtils));
	}
}
