/*
 * Exposes the min and max float fields of the QteRange component to Lua as WL.QteRange, with a
 * getter and a setter for each. Unlike the struct wrappers, QteRange derives from MonoBehaviour,
 * so it is reached by reference through checkSelf. Its setters therefore change the live object
 * directly. No constructor is registered, so Lua can only work with instances it is handed.
 */
using System;

using SLua;
    using System;
    using UnityEngine;
    [UnityEngine.Scripting.Preserve]
    public class Lua_WL_QteRange : LuaObject
    {
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int get_min(IntPtr l)
        {
            try
            {
                // checkSelf returns the object bound to slot 1, and the cast recovers the
                // component itself rather than a copy.
                QUARANIA.QteRange self = (QUARANIA.QteRange)checkSelf(l);
                pushValue(l, true);
                pushValue(l, self.min);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_min(IntPtr l)
        {
            try
            {
                QUARANIA.QteRange self = (QUARANIA.QteRange)checkSelf(l);
                System.Single v;
                // Nothing here compares the value with max, so any float is accepted, even one
                // above the current max.
                checkType(l, 2, out v);
                self.min = v;
                // No setBack is needed: self is the same component Lua holds, so the assignment is
                // already visible to Lua.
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
        static public int get_max(IntPtr l)
        {
            try
            {
                QUARANIA.QteRange self = (QUARANIA.QteRange)checkSelf(l);
                pushValue(l, true);
                pushValue(l, self.max);
                return 2;
            }
            catch (Exception e)
            {
                return error(l, e);
            }
        }
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        [UnityEngine.Scripting.Preserve]
        static public int set_max(IntPtr l)
        {
            try
            {
                QUARANIA.QteRange self = (QUARANIA.QteRange)checkSelf(l);
                System.Single v;
                checkType(l, 2, out v);
                self.max = v;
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
            getTypeTable(l, "WL.QteRange");
            addMember(l, "min", get_min, set_min, true);
            addMember(l, "max", get_max, set_max, true);
            // The null constructor leaves Lua no way to create a QteRange. MonoBehaviour
            // components are created by Unity, for example through AddComponent, not with new.
            createTypeMetatable(l, null, typeof(QUARANIA.QteRange), typeof(UnityEngine.MonoBehaviour));
        }
    }
