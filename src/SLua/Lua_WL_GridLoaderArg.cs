/*
 * Maps the GridLoaderArg value type to Lua as WL.GridLoaderArg, with a constructor and
 * getter/setter pairs for blockfileName, hitTypeArray, pathfindingSettingArg,
 * dynamicColliderFileName and arrangeSetting. WL.GridLoader's LoadFile wrapper reads this type
 * from its slot 2. Getters copy the struct out of slot 1 and push one field. Setters copy the
 * struct, change one field and write the copy back with setBack so the change lasts on the Lua
 * side. Results start with a true success flag, and exceptions go to error.
 */
using System;

using SLua;
    using System;
    using UnityEngine;
    [UnityEngine.Scripting.Preserve]
    public class Lua_WL_GridLoaderArg : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int constructor(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg o;
                o = new QUARANIA.GridLoaderArg();
                // The success flag comes before the new struct, giving two results.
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
        static public int get_blockfileName(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                // checkValueType copies the struct out of slot 1, so reading a field needs no
                // setBack.
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.blockfileName);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_blockfileName(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                System.String v;
                // The new name comes from slot 2, after the receiver in slot 1.
                checkType(l, 2, out v);
                self.blockfileName = v;
                // self is only a local copy. setBack writes it back to slot 1; without it the Lua
                // value would keep the old blockfileName.
                setBack(l, (object)self);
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
        static public int get_hitTypeArray(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.hitTypeArray);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_hitTypeArray(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                System.Int32[] v;
                // checkArray reads slot 2 as an Int32 array; for example, a Lua sequence {1, 2, 3}
                // becomes a three-element int array holding 1, 2 and 3.
                checkArray(l, 2, out v);
                self.hitTypeArray = v;
                setBack(l, (object)self);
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
        static public int get_pathfindingSettingArg(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.pathfindingSettingArg);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_pathfindingSettingArg(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                AStarPathfinding.PathfindingSettingArg v;
                // pathfindingSettingArg is itself a value type, so it is read with checkValueType
                // and copied in whole into v.
                checkValueType(l, 2, out v);
                self.pathfindingSettingArg = v;
                // Write-back matters for nested structs too. Editing a field on the value returned
                // by get_pathfindingSettingArg changes only that copy, so Lua code must assign the
                // edited struct back through this setter.
                setBack(l, (object)self);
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
        static public int get_dynamicColliderFileName(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.dynamicColliderFileName);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_dynamicColliderFileName(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                System.String v;
                checkType(l, 2, out v);
                self.dynamicColliderFileName = v;
                setBack(l, (object)self);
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
        static public int get_arrangeSetting(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                pushValue(l, true);
                pushValue(l, self.arrangeSetting);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_arrangeSetting(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoaderArg self;
                checkValueType(l, 1, out self);
                QUARANIA.GridArrangeSetting v;
                // The GridArrangeSetting in slot 2 arrives as a copy, so later edits to that Lua
                // value do not reach self.arrangeSetting until it is assigned again.
                checkValueType(l, 2, out v);
                self.arrangeSetting = v;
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
            getTypeTable(l, "WL.GridLoaderArg");
            // Each true registers an instance member, read and written through a GridLoaderArg
            // value rather than through the type table.
            addMember(l, "blockfileName", get_blockfileName, set_blockfileName, true);
            addMember(l, "hitTypeArray", get_hitTypeArray, set_hitTypeArray, true);
            addMember(l, "pathfindingSettingArg", get_pathfindingSettingArg, set_pathfindingSettingArg, true);
            addMember(l, "dynamicColliderFileName", get_dynamicColliderFileName, set_dynamicColliderFileName, true);
            addMember(l, "arrangeSetting", get_arrangeSetting, set_arrangeSetting, true);
            // typeof(ValueType) as the base marks the type as a struct, which matches the
            // checkValueType and setBack pattern used by every accessor here.
            createTypeMetatable(l, constructor, typeof(QUARANIA.GridLoaderArg), typeof(ValueType));
        }
    }
