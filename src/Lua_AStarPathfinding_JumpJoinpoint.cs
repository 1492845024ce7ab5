/*
 * Binds the struct AStarPathfinding.JumpJoinpoint into Lua, with a constructor taking an int, two
 * Vector3s and an int, and read-write access to Jumpid, Start, End and JumpCost. Since the type is
 * a value type, each accessor copies it out of slot 1 with checkValueType. Setters change that
 * copy and then call setBack, so the value Lua holds gets the change. Every entry pushes true
 * before any result and reports exceptions through error.
 */
using SLua;
using System;
[UnityEngine.Scripting.Preserve]
public class Lua_AStarPathfinding_JumpJoinpoint : LuaObject
{
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(IntPtr l)
    {
        try
        {
            // Arguments are read from slot 2 on; slot 1 is not read by the constructor.
            System.Int32 a1;
            checkType(l, 2, out a1);
            UnityEngine.Vector3 a2;
            checkType(l, 3, out a2);
            UnityEngine.Vector3 a3;
            checkType(l, 4, out a3);
            System.Int32 a4;
            checkType(l, 5, out a4);
            // The four arguments reach the constructor in slot order: slot 2 is the first int,
            // slots 3 and 4 the two Vector3s, and slot 5 the last int.
            var ret = new AStarPathfinding.JumpJoinpoint(a1, a2, a3, a4);
            pushValue(l, true);
            pushValue(l, ret);
            // Returns 2: the true flag and the new struct.
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_Jumpid(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            // The getter works on a copy of the struct, and reading needs no write back.
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.Jumpid);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_Jumpid(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            System.Int32 v;
            checkType(l, 2, out v);
            self.Jumpid = v;
            // Without setBack only the local copy would change, and the Lua value would keep its
            // old Jumpid.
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
    static public int get_Start(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.Start);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_Start(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            UnityEngine.Vector3 v;
            checkType(l, 2, out v);
            self.Start = v;
            // This follows the same copy, change and write-back order as set_Jumpid. Leaving out
            // setBack would lose the new Start.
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
    static public int get_End(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.End);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_End(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            UnityEngine.Vector3 v;
            checkType(l, 2, out v);
            self.End = v;
            // setBack stores the copy with its new End back into the Lua value.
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
    static public int get_JumpCost(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            pushValue(l, true);
            pushValue(l, self.JumpCost);
            return 2;
        }
        catch (Exception e)
        {
            return error(l, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_JumpCost(IntPtr l)
    {
        try
        {
            AStarPathfinding.JumpJoinpoint self;
            checkValueType(l, 1, out self);
            System.Int32 v;
            checkType(l, 2, out v);
            self.JumpCost = v;
            // Here too the changed copy goes back through setBack. Otherwise the JumpCost change
            // would vanish when the method returns.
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
        getTypeTable(l, "AStarPathfinding.JumpJoinpoint");
        addMember(l, "Jumpid", get_Jumpid, set_Jumpid, true);
        addMember(l, "Start", get_Start, set_Start, true);
        addMember(l, "End", get_End, set_End, true);
        addMember(l, "JumpCost", get_JumpCost, set_JumpCost, true);
        // The constructor is registered here so Lua can build a JumpJoinpoint from the type table.
        // System.ValueType is named as the base type.
        createTypeMetatable(l, constructor, typeof(AStarPathfinding.JumpJoinpoint), typeof(System.ValueType));
    }
}
