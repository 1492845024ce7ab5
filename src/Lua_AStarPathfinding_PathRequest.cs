/*
 * Exposes the AStarPathfinding.PathRequest struct to Lua through SLua: a constructor plus getter
 * and setter pairs for PathStart, PathEnd and CanJump. Each wrapper reads its arguments from the
 * Lua stack, pushes true and then any result, and returns how many values it pushed. Any exception
 * is passed to error instead. reg must run on a Lua state before scripts can use these members.
 * Because PathRequest is registered as a value type, each setter changes a local copy and then
 * writes it back.
 */
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_AStarPathfinding_PathRequest : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Arguments are read from stack positions 2, 3 and 4 as start point, end point and
            // jump flag. A value of the wrong type makes checkType throw, which the catch below
            // handles.
            UnityEngine.Vector3 a1;
            checkType(l, 2, out a1);
            UnityEngine.Vector3 a2;
            checkType(l, 3, out a2);
            System.Boolean a3;
            checkType(l, 4, out a3);
            var ret = new AStarPathfinding.PathRequest(a1, a2, a3);
            // The leading true marks success, so the return count of 2 covers the flag plus the
            // new request.
            pushValue(l, true);
            pushValue(l, ret);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_PathStart(IntPtr l)
    {
        try
        {
            AStarPathfinding.PathRequest self;
            // The struct at index 1 is copied into self, so reading from it has no effect on the
            // Lua-side value.
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.PathStart);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_PathStart(IntPtr l)
    {
        try
        {
            AStarPathfinding.PathRequest self;
            checkValueType(l, 1, out self);
            UnityEngine.Vector3 v;
            checkType(l, 2, out v);
            self.PathStart = v;
            // self is only a copy of the struct, so without setBack the new PathStart would be
            // lost once this method returns.
            setBack(l, self);
            pushValue(l, true);
            // Setters push only the success flag, so they return 1 rather than 2.
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_PathEnd(IntPtr l)
    {
        try
        {
            AStarPathfinding.PathRequest self;
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.PathEnd);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_PathEnd(IntPtr l)
    {
        try
        {
            AStarPathfinding.PathRequest self;
            checkValueType(l, 1, out self);
            UnityEngine.Vector3 v;
            checkType(l, 2, out v);
            self.PathEnd = v;
            // This write-back is needed for the same reason as in set_PathStart, here for PathEnd.
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_CanJump(IntPtr l)
    {
        try
        {
            AStarPathfinding.PathRequest self;
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.CanJump);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_CanJump(IntPtr l)
    {
        try
        {
            AStarPathfinding.PathRequest self;
            checkValueType(l, 1, out self);
            System.Boolean v;
            checkType(l, 2, out v);
            self.CanJump = v;
            setBack(l, self);
            pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l)
    {
        // Each member name is bound to its getter and setter before the metatable is built from
        // that table.
        getTypeTable(l, "AStarPathfinding.PathRequest");
        addMember(l, "PathStart", get_PathStart, set_PathStart, true);
        addMember(l, "PathEnd", get_PathEnd, set_PathEnd, true);
        addMember(l, "CanJump", get_CanJump, set_CanJump, true);
        // ValueType is given as the parent type, which matches the struct handling in the getters
        // and setters above.
        createTypeMetatable(l, constructor, typeof(AStarPathfinding.PathRequest), typeof(System.ValueType));
    }
}
