/*
 * Binds the PathfindingSettingArg struct to Lua via SLua, so scripts can create one and read or
 * write its eight fields. reg registers each field as an instance property with a getter and
 * setter pair, and installs constructor, which calls the parameterless constructor. Every callback
 * reads the struct from stack index 1, pushes true as the first result, and, for getters, then
 * pushes the field. The returned int is the number of values pushed. Setters end with setBack
 * because the struct was copied off the stack.
 */
using System;

[UnityEngine.Scripting.PreserveAttribute]
public class Lua_AStarPathfinding_PathfindingSettingArg : SLua.LuaObject {

	public Lua_AStarPathfinding_PathfindingSettingArg() {}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg o;
			o=new AStarPathfinding.PathfindingSettingArg();
			pushValue(l,true);
			pushValue(l,o);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_obstacleProximityPenalty(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.obstacleProximityPenalty);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_obstacleProximityPenalty(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.UInt16 v;
			checkType(l,2,out v);
			self.obstacleProximityPenalty=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_blurKernelSize(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.blurKernelSize);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_blurKernelSize(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.UInt16 v;
			checkType(l,2,out v);
			self.blurKernelSize=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_terrainTypeCount(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.terrainTypeCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_terrainTypeCount(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.Int32 v;
			checkType(l,2,out v);
			self.terrainTypeCount=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_penaltyCoefficientListList(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.penaltyCoefficientListList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_penaltyCoefficientListList(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.UInt16[] v;
			checkArray(l,2,out v);
			self.penaltyCoefficientListList=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_allowSmoothListList(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.allowSmoothListList);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_allowSmoothListList(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.Boolean[] v;
			checkArray(l,2,out v);
			self.allowSmoothListList=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_isAsync(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.isAsync);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_isAsync(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.Boolean v;
			checkType(l,2,out v);
			self.isAsync=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_typeCount(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.typeCount);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_typeCount(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.Int32 v;
			checkType(l,2,out v);
			self.typeCount=v;
			setBack(l,self);
			pushValue(l,true);
			return 1;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int get_astarNodePoolCapacity(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			pushValue(l,true);
			pushValue(l,self.astarNodePoolCapacity);
			return 2;
		}
		catch(Exception e) {
			return error(l,e);
		}
	}

	[UnityEngine.Scripting.PreserveAttribute, SLua.MonoPInvokeCallback(typeof(SLua.LuaCSFunction))]
	static public int set_astarNodePoolCapacity(IntPtr l) {
		try {
			AStarPathfinding.PathfindingSettingArg self;
			checkValueType(l,1,out self);
			System.Int32 v;
			checkType(l,2,out v);
			self.astarNodePoolCapacity=v;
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
		getTypeTable(l,"AStarPathfinding.PathfindingSettingArg");
		addMember(l,"obstacleProximityPenalty",get_obstacleProximityPenalty,set_obstacleProximityPenalty,true);
		addMember(l,"blurKernelSize",get_blurKernelSize,set_blurKernelSize,true);
		addMember(l,"terrainTypeCount",get_terrainTypeCount,set_terrainTypeCount,true);
		addMember(l,"penaltyCoefficientListList",get_penaltyCoefficientListList,set_penaltyCoefficientListList,true);
		addMember(l,"allowSmoothListList",get_allowSmoothListList,set_allowSmoothListList,true);
		addMember(l,"isAsync",get_isAsync,set_isAsync,true);
		addMember(l,"typeCount",get_typeCount,set_typeCount,true);
		addMember(l,"astarNodePoolCapacity",get_astarNodePoolCapacity,set_astarNodePoolCapacity,true);
		createTypeMetatable(l,constructor, typeof(AStarPathfinding.PathfindingSettingArg),typeof(ValueType));
	}
}
