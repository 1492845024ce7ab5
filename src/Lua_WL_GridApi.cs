/*
 * Exposes QUARANIA.GridApi to Lua scripts through SLua. Each static wrapper reads its arguments
 * off the Lua stack and forwards them in order to the GridApi method of the same name. It then
 * pushes a true success flag, followed by the method's result and any out values. The wrappers
 * keep no state of their own; every instance call gets its GridApi from stack slot 1 through
 * checkSelf, so all state lives in that object. reg builds the Lua type table named WL.GridApi,
 * adds every wrapper and the scene property, and attaches the constructor, so it must run before
 * Lua can create or call these objects.
 */
using System;
using SLua;
using UnityEngine.Scripting;
/// <summary>
/// Preserve keeps the class and its members from Unity's code stripping, since they are reached
/// only through the delegates handed to Lua in reg and never by direct C# calls.
/// </summary>
[Preserve]
public class Lua_WL_GridApi : LuaObject {
	/// <summary>
	/// MonoPInvokeCallback marks the method as a native-callable LuaCSFunction, which ahead-of-time
	/// builds need so that Lua can call back into managed code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int constructor(IntPtr l) {
		try {
			QUARANIA.GridApi o;
			QUARANIA.GridScene a1;
			checkType<QUARANIA.GridScene>(l,2,out a1);
			AStarPathfinding.Pathfinding a2;
			checkType<AStarPathfinding.Pathfinding>(l,3,out a2);
			o=new QUARANIA.GridApi(a1,a2);
			// The leading true is the success flag of this binding's return convention; the
			// returned count tells Lua how many stack values belong to the call, here the flag
			// plus the object.
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			// Every wrapper ends this way: any exception from argument checks or the GridApi call
			// is handed to error, and its return value becomes the result count, so no managed
			// exception escapes into the native Lua caller.
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Dispose(IntPtr l) {
		try {
			// checkSelf takes the receiver from slot 1, which a Lua colon call fills with the
			// object itself; the cast throws if that slot holds another type, and the catch
			// reports it.
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			self.Dispose();
			pushValue(l,true);
			// Dispose returns nothing, so only the flag is counted.
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetLerpY(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			// Arguments are forwarded positionally: Lua must pass the long first and then the
			// three floats, in the order GridApi.GetLerpY takes them, because the wrapper does no
			// range or sanity checks of its own.
			var ret=self.GetLerpY(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetUnderfootingY(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			bool a5;
			// Same inputs as GetLerpY plus a bool from slot 6; a missing or non-boolean argument
			// there fails the check rather than defaulting.
			checkType(l,6,out a5);
			var ret=self.GetUnderfootingY(a1,a2,a3,a4,a5);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetTerrainType(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			var ret=self.GetTerrainType(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int InGridScope(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			float a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			// Unlike its neighbours, this call takes no long, only three floats starting at slot
			// 2.
			var ret=self.InGridScope(a1,a2,a3);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int IsAboveGround(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			UnityEngine.Vector3 a1;
			// A whole Vector3 is read from one stack slot, so Lua passes a single vector value
			// rather than three numbers.
			checkType(l,2,out a1);
			var ret=self.IsAboveGround(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetRaycastPointByClickGround(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			// The float in slot 5 follows three vectors; the result goes back to Lua as one value
			// after the flag.
			var ret=self.GetRaycastPointByClickGround(a1,a2,a3,a4);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetRaycastPointByCamera(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			bool a4;
			checkType(l,5,out a4);
			bool a5;
			checkType(l,6,out a5);
			UnityEngine.Vector3 a6;
			// a6 has no stack slot because it is an out value; Lua receives it as a third result
			// after the flag and ret, which is why the count is 3.
			var ret=self.GetRaycastPointByCamera(a1,a2,a3,a4,a5,out a6);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a6);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetRaycastPointBySkill(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			UnityEngine.Vector3 a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			// Here the float sits in slot 3, between the two input vectors, and the out vector is
			// returned third.
			var ret=self.GetRaycastPointBySkill(a1,a2,a3,out a4);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a4);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int GetRaycastPointByArrange(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			UnityEngine.Vector3 a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			UnityEngine.Vector3 a5;
			// The long in slot 2 precedes two vectors and a float; the out vector comes back after
			// ret, giving 3 results.
			var ret=self.GetRaycastPointByArrange(a1,a2,a3,a4,out a5);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a5);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Move2(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			float a5;
			checkType(l,6,out a5);
			float a6;
			checkType(l,7,out a6);
			float a7;
			checkType(l,8,out a7);
			float a8;
			checkType(l,9,out a8);
			float a9;
			checkType(l,10,out a9);
			float a10;
			float a11;
			float a12;
			int a13;
			// Nine inputs occupy slots 2 through 10; the four out values have no slots and are
			// pushed after the result.
			var ret=self.Move2(a1,a2,a3,a4,a5,a6,a7,a8,a9,out a10,out a11,out a12,out a13);
			pushValue(l,true);
			// pushEnum sends the enum result as its integer value, so Lua compares it against
			// numbers. The results arrive in the order flag, enum, a10, a11, a12, a13, which makes
			// the count 6.
			pushEnum(l,(int)ret);
			pushValue(l,a10);
			pushValue(l,a11);
			pushValue(l,a12);
			pushValue(l,a13);
			return 6;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Locomote2(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			float a5;
			checkType(l,6,out a5);
			float a6;
			checkType(l,7,out a6);
			float a7;
			checkType(l,8,out a7);
			float a8;
			checkType(l,9,out a8);
			float a9;
			checkType(l,10,out a9);
			float a10;
			float a11;
			float a12;
			int a13;
			// Mirrors Move2 in inputs and outputs: nine arguments in, then flag, enum as integer,
			// three floats and an int back, 6 values in all.
			var ret=self.Locomote2(a1,a2,a3,a4,a5,a6,a7,a8,a9,out a10,out a11,out a12,out a13);
			pushValue(l,true);
			pushEnum(l,(int)ret);
			pushValue(l,a10);
			pushValue(l,a11);
			pushValue(l,a12);
			pushValue(l,a13);
			return 6;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Move(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			UnityEngine.Vector3 a5;
			checkType(l,6,out a5);
			UnityEngine.Vector3 a6;
			int a7;
			// This is the vector form of the move call: slots 2 to 6 hold a long, two floats and
			// two vectors. The result count of 4 covers the flag, the enum as an integer, the out
			// vector and the out int.
			var ret=self.Move(a1,a2,a3,a4,a5,out a6,out a7);
			pushValue(l,true);
			pushEnum(l,(int)ret);
			pushValue(l,a6);
			pushValue(l,a7);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Locomote(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			UnityEngine.Vector3 a5;
			checkType(l,6,out a5);
			UnityEngine.Vector3 a6;
			int a7;
			// Same argument layout and return shape as Move, so a Lua caller can switch between
			// the two without changing how it unpacks results.
			var ret=self.Locomote(a1,a2,a3,a4,a5,out a6,out a7);
			pushValue(l,true);
			pushEnum(l,(int)ret);
			pushValue(l,a6);
			pushValue(l,a7);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Jump2(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			float a5;
			checkType(l,6,out a5);
			float a6;
			checkType(l,7,out a6);
			float a7;
			float a8;
			float a9;
			// ret is pushed with pushValue, not pushEnum, followed by the three out floats: flag
			// plus ret plus three floats gives 5.
			var ret=self.Jump2(a1,a2,a3,a4,a5,a6,out a7,out a8,out a9);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a7);
			pushValue(l,a8);
			pushValue(l,a9);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Jump(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			UnityEngine.Vector3 a5;
			// The vector form of Jump2 returns the flag, ret and one out vector, 3 values in all.
			var ret=self.Jump(a1,a2,a3,a4,out a5);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a5);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SimulateJump(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			UnityEngine.AnimationCurve a5;
			// Two AnimationCurve objects are read from slots 6 and 7, followed by two floats in
			// slots 8 and 9; only the flag and ret come back.
			checkType(l,6,out a5);
			UnityEngine.AnimationCurve a6;
			checkType(l,7,out a6);
			float a7;
			checkType(l,8,out a7);
			float a8;
			checkType(l,9,out a8);
			var ret=self.SimulateJump(a1,a2,a3,a4,a5,a6,a7,a8);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Curve(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			bool a5;
			checkType(l,6,out a5);
			UnityEngine.Vector3 a6;
			var ret=self.Curve(a1,a2,a3,a4,a5,out a6);
			pushValue(l,true);
			// The result goes back as an integer through pushEnum, followed by the out vector, so
			// the count is 3.
			pushEnum(l,(int)ret);
			pushValue(l,a6);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int Curve2(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			float a4;
			checkType(l,5,out a4);
			float a5;
			checkType(l,6,out a5);
			float a6;
			checkType(l,7,out a6);
			float a7;
			checkType(l,8,out a7);
			float a8;
			checkType(l,9,out a8);
			bool a9;
			checkType(l,10,out a9);
			float a10;
			float a11;
			float a12;
			// Eight floats fill slots 3 to 9 and the bool sits in slot 10. The results are flag,
			// enum as integer and three out floats, 5 values.
			var ret=self.Curve2(a1,a2,a3,a4,a5,a6,a7,a8,a9,out a10,out a11,out a12);
			pushValue(l,true);
			pushEnum(l,(int)ret);
			pushValue(l,a10);
			pushValue(l,a11);
			pushValue(l,a12);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SimulateCurve(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			float a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3[] a3;
			// checkArray converts the Lua value at slot 4 into a Vector3 array before the call;
			// the int and vector out values are returned after the enum.
			checkArray(l,4,out a3);
			int a4;
			UnityEngine.Vector3 a5;
			var ret=self.SimulateCurve(a1,a2,a3,out a4,out a5);
			pushValue(l,true);
			pushEnum(l,(int)ret);
			pushValue(l,a4);
			pushValue(l,a5);
			return 4;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AddJumpJoinpoint(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			AStarPathfinding.JumpJoinpoint[] a1;
			// The joinpoint array comes from slot 2 and the bool from slot 3; the call returns
			// only the flag.
			checkArray(l,2,out a1);
			bool a2;
			checkType(l,3,out a2);
			self.AddJumpJoinpoint(a1,a2);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RemoveJumpJoinpoint(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			int[] a1;
			// An int array is read from slot 2; nothing but the flag is returned.
			checkArray(l,2,out a1);
			self.RemoveJumpJoinpoint(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int FindPath(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			AStarPathfinding.PathRequest a1;
			// checkValueType reads PathRequest as a struct, so the method receives the local copy
			// and nothing it does to that copy is written back to the Lua argument.
			checkValueType(l,2,out a1);
			var ret=self.FindPath(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CheckReachable(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			AStarPathfinding.PathRequest a1;
			checkValueType(l,2,out a1);
			// Takes the same PathRequest shape as FindPath and returns the flag and ret.
			var ret=self.CheckReachable(a1);
			pushValue(l,true);
			pushValue(l,ret);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AsyncFindPath(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			AStarPathfinding.PathRequest a3;
			checkValueType(l,4,out a3);
			// Returns only the flag; no path result comes back from this call.
			// AsyncGetFindPathResult takes the same pair of leading ints and returns a PathResult
			// as an out value.
			self.AsyncFindPath(a1,a2,a3);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AsyncGetFindPathResult(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			int a1;
			checkType(l,2,out a1);
			int a2;
			checkType(l,3,out a2);
			AStarPathfinding.PathResult a3;
			// a3 is pushed whatever ret holds, so Lua always receives three values, and the
			// PathResult should be read only when ret says it is valid.
			var ret=self.AsyncGetFindPathResult(a1,a2,out a3);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a3);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int AddDynamicCollider(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			// The string comes from slot 3 between the long and the two vectors; the call returns
			// only the flag.
			self.AddDynamicCollider(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int SetDynamicColliderPosition(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			UnityEngine.Vector3 a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			// Uses the same argument layout as AddDynamicCollider.
			self.SetDynamicColliderPosition(a1,a2,a3,a4);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int RemoveDynamicCollider(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			// Only the long in slot 2 is passed on.
			self.RemoveDynamicCollider(a1);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int ClearDynamicColliders(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			// Takes no arguments beyond the receiver.
			self.ClearDynamicColliders();
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CanArrangeAt(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			UnityEngine.Vector3 a5;
			checkType(l,6,out a5);
			UnityEngine.Vector3 a6;
			// The out vector is pushed after ret, giving 3 results.
			var ret=self.CanArrangeAt(a1,a2,a3,a4,a5,out a6);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a6);
			return 3;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int CanArrangeByRaycast(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			long a1;
			checkType(l,2,out a1);
			string a2;
			checkType(l,3,out a2);
			float a3;
			checkType(l,4,out a3);
			UnityEngine.Vector3 a4;
			checkType(l,5,out a4);
			UnityEngine.Vector3 a5;
			checkType(l,6,out a5);
			UnityEngine.Vector3 a6;
			checkType(l,7,out a6);
			float a7;
			checkType(l,8,out a7);
			UnityEngine.Vector3 a8;
			bool a9;
			UnityEngine.Vector3 a10;
			// The three out values are pushed in declaration order (vector, bool, vector) after
			// ret, giving 5 results.
			var ret=self.CanArrangeByRaycast(a1,a2,a3,a4,a5,a6,a7,out a8,out a9,out a10);
			pushValue(l,true);
			pushValue(l,ret);
			pushValue(l,a8);
			pushValue(l,a9);
			pushValue(l,a10);
			return 5;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int get_scene(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			pushValue(l,true);
			// Getter for the scene field, reached from Lua as obj.scene through the property
			// registered in reg.
			pushValue(l,self.scene);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	[Preserve]
	static public int set_scene(IntPtr l) {
		try {
			QUARANIA.GridApi self=(QUARANIA.GridApi)checkSelf(l);
			QUARANIA.GridScene v;
			// The new value is in slot 2 because slot 1 holds the instance being assigned to.
			checkType<QUARANIA.GridScene>(l,2,out v);
			self.scene=v;
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}
	[Preserve]
	static public void reg(IntPtr l) {
		// getTypeTable opens the table for the Lua name WL.GridApi; each addMember adds to that
		// open table, so all of them must come between this call and createTypeMetatable.
		getTypeTable(l,"WL.GridApi");
		addMember(l,Dispose);
		addMember(l,GetLerpY);
		addMember(l,GetUnderfootingY);
		addMember(l,GetTerrainType);
		addMember(l,InGridScope);
		addMember(l,IsAboveGround);
		addMember(l,GetRaycastPointByClickGround);
		addMember(l,GetRaycastPointByCamera);
		addMember(l,GetRaycastPointBySkill);
		addMember(l,GetRaycastPointByArrange);
		addMember(l,Move2);
		addMember(l,Locomote2);
		addMember(l,Move);
		addMember(l,Locomote);
		addMember(l,Jump2);
		addMember(l,Jump);
		addMember(l,SimulateJump);
		addMember(l,Curve);
		addMember(l,Curve2);
		addMember(l,SimulateCurve);
		addMember(l,AddJumpJoinpoint);
		addMember(l,RemoveJumpJoinpoint);
		addMember(l,FindPath);
		addMember(l,CheckReachable);
		addMember(l,AsyncFindPath);
		addMember(l,AsyncGetFindPathResult);
		addMember(l,AddDynamicCollider);
		addMember(l,SetDynamicColliderPosition);
		addMember(l,RemoveDynamicCollider);
		addMember(l,ClearDynamicColliders);
		addMember(l,CanArrangeAt);
		addMember(l,CanArrangeByRaycast);
		// Registers scene as a property backed by get_scene and set_scene; the final true marks it
		// as an instance member rather than a static one.
		addMember(l,"scene",get_scene,set_scene,true);
		// Closes the type table, binds constructor as the way to create objects from Lua, and ties
		// the table to the GridApi type.
		createTypeMetatable(l,constructor, typeof(QUARANIA.GridApi));
	}
}
