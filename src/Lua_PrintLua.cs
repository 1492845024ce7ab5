/*
 * Exposes a PrintLua component to Lua scripts through SLua. reg builds the "PrintLua" type table,
 * attaches a DoString method and read-write prefix and content properties, and gives the table
 * MonoBehaviour as its parent type. Each callback takes the target instance from the Lua stack
 * with checkSelf, acts on it, and pushes true before any result. If an exception is thrown, it
 * goes to error instead of escaping the callback.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_PrintLua: SLua.LuaObject {
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DoString(IntPtr l) {
        try {
            PrintLua self=(PrintLua)checkSelf(l);
            self.DoString();
            // The returned count is the number of values pushed. Only the true flag is pushed
            // here, and nothing from DoString is passed back to Lua.
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_prefix(IntPtr l) {
        try {
            PrintLua self=(PrintLua)checkSelf(l);
            pushValue(l,true);
            // Getters return 2: the true flag first, then the field value, in that order on the
            // Lua side.
            pushValue(l,self.prefix);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_prefix(IntPtr l) {
        try {
            PrintLua self=(PrintLua)checkSelf(l);
            System.String v;
            // The new value is read from stack slot 2, because slot 1 holds the instance that
            // checkSelf read.
            checkType(l,2,out v);
            self.prefix=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_content(IntPtr l) {
        try {
            PrintLua self=(PrintLua)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.content);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_content(IntPtr l) {
        try {
            PrintLua self=(PrintLua)checkSelf(l);
            System.String v;
            checkType(l,2,out v);
            self.content=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // getTypeTable opens the table and createTypeMetatable closes it, so every addMember call
        // must stay between the two.
        getTypeTable(l,"PrintLua");
        addMember(l,DoString);
        addMember(l,"prefix",get_prefix,set_prefix,true);
        addMember(l,"content",get_content,set_content,true);
        createTypeMetatable(l,null, typeof(PrintLua),typeof(UnityEngine.MonoBehaviour));
    }
}
