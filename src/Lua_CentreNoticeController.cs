/*
 * Lets Lua scripts call CentreNoticeController.Add and read or write its ShowDuration float
 * through SLua callbacks that follow the same check-self, push-true pattern. reg installs them in
 * the "CentreNoticeController" type table and links it to MonoBehaviour.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

[UnityEngine.Scripting.Preserve]
public class Lua_CentreNoticeController : SLua.LuaObject
{
    public Lua_CentreNoticeController()
    {
    }

    /// <summary>
    /// Method callback: the three arguments are read from slots 2, 3 and 4 in order, as string,
    /// bool and float, so a Lua call looks like obj:Add(text, flag, number).
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int Add(System.IntPtr l)
    {
        try
        {
            CentreNoticeController self = (CentreNoticeController)SLua.LuaObject.checkSelf(l);
            string a1;
            SLua.LuaObject.checkType(l, 2, out a1);
            bool a2;
            SLua.LuaObject.checkType(l, 3, out a2);
            float a3;
            SLua.LuaObject.checkType(l, 4, out a3);
            // The call happens only after all three reads succeed. A bad argument throws first,
            // and Add is never invoked with partial input.
            self.Add(a1, a2, a3);
            SLua.LuaObject.pushValue(l, true);
            // Add's own result is not pushed; Lua receives only true.
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_ShowDuration(System.IntPtr l)
    {
        try
        {
            CentreNoticeController self = (CentreNoticeController)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.ShowDuration);
            return 2;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_ShowDuration(System.IntPtr l)
    {
        try
        {
            CentreNoticeController self = (CentreNoticeController)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.ShowDuration = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "CentreNoticeController");
        // Add is registered as a function, not as a getter and setter pair, so Lua calls it rather
        // than reading it as a property.
        addMember(l, Add);
        addMember(l, "ShowDuration", get_ShowDuration, set_ShowDuration, true);
        // The metatable is built last, after both members are in the table.
        createTypeMetatable(l, null, typeof(CentreNoticeController), typeof(UnityEngine.MonoBehaviour));
    }
}
