/*
 * Exposes the GridArrangeSetting value type to Lua as WL.GridArrangeSetting, with a constructor
 * and read/write access to its two fields, checkCubeArrange (bool) and
 * allowableErrorHeightDifference (float). Each wrapper follows the same protocol. It pushes true,
 * then any result, and returns the count of pushed values. If it throws, it hands the exception to
 * error instead. reg must run in a Lua state before scripts there can use the type.
 */
using System;

using SLua;
    using System;
    using UnityEngine;
    [UnityEngine.Scripting.Preserve]
    public class Lua_WL_GridArrangeSetting : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int constructor(IntPtr l)
        {
            try
            {
                QUARANIA.GridArrangeSetting o;
                o = new QUARANIA.GridArrangeSetting();
                // The leading true is the success flag, so a Lua caller receives it plus the new
                // value; that is why this returns 2.
                pushValue(l, true);
                pushValue(l, o);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int get_checkCubeArrange(IntPtr l)
        {
            try
            {
                QUARANIA.GridArrangeSetting self;
                // Argument 1 is the receiver. checkValueType gives back a local copy of it, and
                // since the getter only reads, no write-back is needed.
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.checkCubeArrange);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_checkCubeArrange(IntPtr l)
        {
            try
            {
                QUARANIA.GridArrangeSetting self;
                // self is a copy here as well, so the assignment below only changes this local
                // until setBack runs.
                checkValueType(l, 1, out self);
                System.Boolean v;
                checkType(l, 2, out v);
                self.checkCubeArrange = v;
                // Without setBack the new value would be lost when self goes out of scope, because
                // Lua would still hold the old copy in slot 1.
                setBack(l, (object)self);
                pushValue(l, true);
                // Setters push only the success flag, so they return 1 instead of 2.
                return 1;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int get_allowableErrorHeightDifference(IntPtr l)
        {
            try
            {
                QUARANIA.GridArrangeSetting self;
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.allowableErrorHeightDifference);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_allowableErrorHeightDifference(IntPtr l)
        {
            try
            {
                QUARANIA.GridArrangeSetting self;
                checkValueType(l, 1, out self);
                System.Single v;
                checkType(l, 2, out v);
                self.allowableErrorHeightDifference = v;
                setBack(l, (object)self);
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
            getTypeTable(l, "WL.GridArrangeSetting");
            // The final true registers the field as an instance member, reached through a value
            // rather than through the type table.
            addMember(l, "checkCubeArrange", get_checkCubeArrange, set_checkCubeArrange, true);
            addMember(l, "allowableErrorHeightDifference", get_allowableErrorHeightDifference, set_allowableErrorHeightDifference, true);
            // Passing typeof(ValueType) as the base registers the type as a struct, which is why
            // the accessors use checkValueType and setBack.
            createTypeMetatable(l, constructor, typeof(QUARANIA.GridArrangeSetting), typeof(ValueType));
        }
    }
