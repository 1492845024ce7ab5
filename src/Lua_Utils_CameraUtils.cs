/*
 * Lets Lua call the static helpers of Utils.CameraUtils and construct an instance of it. Vector
 * values are often passed as separate floats. C# out parameters come back to Lua as extra return
 * values after the leading success flag, so WorldToScreenPoint returns true plus three numbers.
 * reg lists the seven static wrappers and passes constructor to createTypeMetatable.
 */
using System;
using SLua;
using System.Collections.Generic;
[UnityEngine.Scripting.Preserve]
public class Lua_Utils_CameraUtils : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int constructor(IntPtr l) {
		try {
			Utils.CameraUtils o;
			o=new Utils.CameraUtils();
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
	static public int WorldToScreenPoint_s(IntPtr l) {
		try {
			UnityEngine.Camera a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// a5 to a7 are outputs only: WorldToScreenPoint fills them, and they are pushed in
			// that order after the success flag.
			System.Single a5;
			System.Single a6;
			System.Single a7;
			Utils.CameraUtils.WorldToScreenPoint(a1,a2,a3,a4,out a5,out a6,out a7);
			pushValue(l,true);
			pushValue(l,a5);
			pushValue(l,a6);
			pushValue(l,a7);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int TransformXzDir_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			// a4 and a5 are outputs from TransformXzDir, so Lua receives true followed by those
			// two numbers, three results in all.
			System.Single a4;
			System.Single a5;
			Utils.CameraUtils.TransformXzDir(a1,a2,a3,out a4,out a5);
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
	static public int SetUIPositionByWorldPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// The two cameras are read from slots 5 and 6 and passed in that order, so swapping
			// them at the Lua call site swaps their roles in SetUIPositionByWorldPosition.
			UnityEngine.Camera a5;
			checkType(l,5,out a5);
			UnityEngine.Camera a6;
			checkType(l,6,out a6);
			System.Single a7;
			checkType(l,7,out a7);
			Utils.CameraUtils.SetUIPositionByWorldPosition(a1,a2,a3,a4,a5,a6,a7);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetUIPositionByWorldTransLocalPosition_s(IntPtr l) {
		try {
			UnityEngine.Transform a1;
			checkType(l,1,out a1);
			UnityEngine.Transform a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			UnityEngine.Camera a4;
			checkType(l,4,out a4);
			UnityEngine.Camera a5;
			checkType(l,5,out a5);
			System.Single a6;
			checkType(l,6,out a6);
			Utils.CameraUtils.SetUIPositionByWorldTransLocalPosition(a1,a2,a3,a4,a5,a6);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int CameraCollision_s(IntPtr l) {
		try {
			UnityEngine.Vector3 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			System.Single a5;
			checkType(l,5,out a5);
			System.Single a6;
			System.Single a7;
			System.Single a8;
			// The return value comes first and the three out values follow, so Lua receives five
			// results: true, ret, a6, a7, a8.
			var ret=Utils.CameraUtils.CameraCollision(a1,a2,a3,a4,a5,out a6,out a7,out a8);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a6);
			pushValue(l,a7);
			pushValue(l,a8);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int SetCameraLayerDistance_s(IntPtr l) {
		try {
			UnityEngine.Camera a1;
			checkType(l,1,out a1);
			System.Single a2;
			checkType(l,2,out a2);
			System.Single a3;
			checkType(l,3,out a3);
			System.Single a4;
			checkType(l,4,out a4);
			// SetCameraLayerDistance takes the camera and three floats and has no result, so only
			// true is returned, giving a count of 1.
			Utils.CameraUtils.SetCameraLayerDistance(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[UnityEngine.Scripting.Preserve]
	static public int IsINTriangle_s(IntPtr l) {
		try {
			UnityEngine.Vector2 a1;
			checkType(l,1,out a1);
			UnityEngine.Vector2 a2;
			checkType(l,2,out a2);
			UnityEngine.Vector2 a3;
			checkType(l,3,out a3);
			UnityEngine.Vector2 a4;
			checkType(l,4,out a4);
			// All four Vector2 arguments are read by position; the meaning of each position is
			// decided inside IsINTriangle.
			var ret=Utils.CameraUtils.IsINTriangle(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		getTypeTable(l,"Utils.CameraUtils");
		addMember(l,WorldToScreenPoint_s);
		addMember(l,TransformXzDir_s);
		addMember(l,SetUIPositionByWorldPosition_s);
		addMember(l,SetUIPositionByWorldTransLocalPosition_s);
		addMember(l,CameraCollision_s);
		addMember(l,SetCameraLayerDistance_s);
		addMember(l,IsINTriangle_s);
		// Passing constructor lets Lua create Utils.CameraUtils instances; the static wrappers
		// above need no instance.
		createTypeMetatable(l,constructor, typeof(Utils.CameraUtils));
	}
}
