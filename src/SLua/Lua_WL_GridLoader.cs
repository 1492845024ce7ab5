/*
 * Publishes the static GridLoader API to Lua as WL.GridLoader. It offers three static functions:
 * one loads a grid file, one unloads the grid and one fetches a dynamic collider by string key. It
 * also gives read/write access to the static GridApi and colliderMap fields. None of these
 * wrappers has a receiver: LoadFile's first argument sits in slot 1, while the field setters read
 * their value from slot 2. Every wrapper returns true as its first Lua result, followed by any
 * value, and routes exceptions to error.
 */
using System;
using System.Collections.Generic;

using SLua;
    using System;
    using UnityEngine;
    using System.Collections.Generic;
    [UnityEngine.Scripting.Preserve]
    public class Lua_WL_GridLoader : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int constructor(IntPtr l)
        {
            try
            {
                QUARANIA.GridLoader o;
                o = new QUARANIA.GridLoader();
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
        static public int LoadFile_s(IntPtr l)
        {
            try
            {
                UnityEngine.MonoBehaviour a1;
                // The three Lua arguments map in order to LoadFile's parameters: a MonoBehaviour,
                // a GridLoaderArg struct copy and a Lua function.
                checkType<UnityEngine.MonoBehaviour>(l, 1, out a1);
                QUARANIA.GridLoaderArg a2;
                checkValueType(l, 2, out a2);
                QUARANIA.GridLoader.GridLoaderCallback a3;
                // LuaDelegation.checkDelegate wraps the Lua function in slot 3 as a C#
                // GridLoaderCallback delegate.
                LuaDelegation.checkDelegate(l, 3, out a3);
                QUARANIA.GridLoader.LoadFile(a1, a2, a3);
                // Nothing from LoadFile is pushed here, so Lua gets only the success flag from
                // this call.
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
        static public int UnloadGrid_s(IntPtr l)
        {
            try
            {
                // No Lua arguments are read, so any values passed in the call have no effect.
                QUARANIA.GridLoader.UnloadGrid();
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
        static public int GetDynamicCollider_s(IntPtr l)
        {
            try
            {
                System.String a1;
                checkType(l, 1, out a1);
                // The string from slot 1 is passed straight to GetDynamicCollider, and its result
                // becomes the second Lua return value.
                var ret = QUARANIA.GridLoader.GetDynamicCollider(a1);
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
        static public int get_GridApi(IntPtr l)
        {
            try
            {
                pushValue(l, true);
                pushValue(l, QUARANIA.GridLoader.GridApi);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_GridApi(IntPtr l)
        {
            try
            {
                QUARANIA.GridApi v;
                // Static setter: slot 1 is not read, and the new value comes from slot 2.
                checkType(l, 2, out v);
                QUARANIA.GridLoader.GridApi = v;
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
        static public int get_colliderMap(IntPtr l)
        {
            try
            {
                pushValue(l, true);
                pushValue(l, QUARANIA.GridLoader.colliderMap);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_colliderMap(IntPtr l)
        {
            try
            {
                System.Collections.Generic.Dictionary<System.String, QUARANIA.DynamicCollider> v;
                checkType(l, 2, out v);
                // Assigning replaces the whole dictionary reference; existing entries are not
                // merged into the new map.
                QUARANIA.GridLoader.colliderMap = v;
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
            getTypeTable(l, "WL.GridLoader");
            addMember(l, LoadFile_s);
            addMember(l, UnloadGrid_s);
            addMember(l, GetDynamicCollider_s);
            // false registers GridApi as a static member of the type table, matching the static
            // getter and setter above.
            addMember(l, "GridApi", get_GridApi, set_GridApi, false);
            addMember(l, "colliderMap", get_colliderMap, set_colliderMap, false);
            // No base type is given, unlike the struct wrappers, so GridLoader is registered as a
            // plain class.
            createTypeMetatable(l, constructor, typeof(QUARANIA.GridLoader));
        }
    }
