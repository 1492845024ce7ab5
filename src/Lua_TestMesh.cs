/*
 * Exposes the radius, angleDegree, segments, angleDegreePrecision and radiusPrecision members of
 * TestMesh to Lua through SLua. Each member has a getter and a setter. Both fetch the TestMesh
 * instance with checkSelf. The getter then pushes the current value, and the setter reads a new
 * value from stack slot 2 and stores it. reg must be called with a Lua state to build the TestMesh
 * type table, attach the five properties and create its metatable with MonoBehaviour as the base.
 * The Preserve and MonoPInvokeCallback attributes keep these static entry points from being
 * stripped and let native Lua code call them.
 */
using System;
using SLua;
[UnityEngine.Scripting.Preserve]
public class Lua_TestMesh : LuaObject {
    /// <summary>
    /// Returns two values to Lua: true as a success flag, then the float radius. If anything in the
    /// try block throws, including checkSelf, the exception goes to error and its return count is
    /// used instead.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_radius(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.radius);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Reads the new radius from stack slot 2 because the instance is the first argument. For
    /// example, obj.radius = 2.5 in Lua stores 2.5f. Only the success flag is pushed, so the
    /// function returns 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_radius(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.radius=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_angleDegree(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.angleDegree);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_angleDegree(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
			self.angleDegree=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_segments(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.segments);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    /// <summary>
    /// Same pattern as set_radius, but checkType targets Int32, so the Lua value is read as an
    /// integer before it is stored in segments.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_segments(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.segments=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_angleDegreePrecision(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.angleDegreePrecision);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_angleDegreePrecision(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.angleDegreePrecision=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_radiusPrecision(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            pushValue(l,true);
			pushValue(l,self.radiusPrecision);
			return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_radiusPrecision(IntPtr l) {
        try {
            TestMesh self=(TestMesh)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
			self.radiusPrecision=v;
			pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
	[UnityEngine.Scripting.Preserve]
	static public void reg(IntPtr l) {
		// Every addMember call fills the table opened by getTypeTable, so createTypeMetatable must
		// come last. Each name string is the key Lua code uses, so renaming one changes the
		// Lua-side property name.
		getTypeTable(l,"TestMesh");
		addMember(l,"radius",get_radius,set_radius,true);
		addMember(l,"angleDegree",get_angleDegree,set_angleDegree,true);
		addMember(l,"segments",get_segments,set_segments,true);
		addMember(l,"angleDegreePrecision",get_angleDegreePrecision,set_angleDegreePrecision,true);
		addMember(l,"radiusPrecision",get_radiusPrecision,set_radiusPrecision,true);
		createTypeMetatable(l,null, typeof(TestMesh),typeof(UnityEngine.MonoBehaviour));
	}
}
