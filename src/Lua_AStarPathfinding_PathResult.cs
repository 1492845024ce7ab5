/*
 * Exposes the PathResult struct to Lua through SLua. reg names the type table, adds path,
 * jumpAtEnd and success as instance properties, and installs constructor as the Lua-side factory.
 * Each callback reads its arguments from the Lua stack, pushes true first and then any result, and
 * returns how many values it pushed. An exception goes to error(l,e) instead.
 */
using System;

[UnityEngine.Scripting.PreserveAttribute]
public class Lua_AStarPathfinding_PathResult : SLua.LuaObject {

	public Lua_AStarPathfinding_PathResult() {}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			UnityEngine.Vector3[] vectorPath;
			checkArray(l, 2, out vectorPath);
			System.Boolean jumpAtEnd;
			checkType(l, 3, out jumpAtEnd);
			System.Boolean success;
			checkType(l, 4, out success);
			AStarPathfinding.PathResult o;
			o=new AStarPathfinding.PathResult(vectorPath,jumpAtEnd,success);
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_path(IntPtr l) {
		try {
			AStarPathfinding.PathResult self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.path);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_path(IntPtr l) {
		try {
			AStarPathfinding.PathResult self;
			// checkValueType copies the struct off the stack, so setBack is what makes the new
			// path visible to Lua. Without it the Lua-side value keeps its old array. Returns 1,
			// only the true flag.
			checkValueType(l,1,out self);
			UnityEngine.Vector3[] v;
			checkArray(l,2,out v);
			self.path=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_jumpAtEnd(IntPtr l) {
		try {
			AStarPathfinding.PathResult self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.jumpAtEnd);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_jumpAtEnd(IntPtr l) {
		try {
			AStarPathfinding.PathResult self;
			checkValueType(l,1,out self);
			System.Boolean v;
			checkType(l,2,out v);
			self.jumpAtEnd=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_success(IntPtr l) {
		try {
			AStarPathfinding.PathResult self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.success);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_success(IntPtr l) {
		try {
			AStarPathfinding.PathResult self;
			checkValueType(l,1,out self);
			System.Boolean v;
			checkType(l,2,out v);
			self.success=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute]
	static public void reg(IntPtr l) {
		// ValueType is passed as the base so the type is registered as a struct, and the final
		// true on each addMember registers the property on instances.
		getTypeTable(l,"AStarPathfinding.PathResult");
		addMember(l,"path",get_path,set_path,true);
		addMember(l,"jumpAtEnd",get_jumpAtEnd,set_jumpAtEnd,true);
		addMember(l,"success",get_success,set_success,true);
		createTypeMetatable(l,constructor, typeof(AStarPathfinding.PathResult),typeof(ValueType));
	}
}
