/*
 * Binds a RadialBlurEffect to Lua through SLua so scripts can read and write four of its fields.
 * blurFactor and lerpFactor are floats, downSampleFactor is an int and blurCenter is a Vector2.
 * reg creates the "RadialBlurEffect" type table, registers each getter and setter pair as a
 * property, and closes the table with PostEffectsBase as its parent type. Every accessor follows
 * the same protocol: fetch the instance from stack slot 1 and push true as a status flag. A getter
 * then also pushes the value, and any exception is routed to error.
 */
using System;
using UnityEngine;

[UnityEngine.Scripting.Preserve]
public class Lua_RadialBlurEffect: SLua.LuaObject {
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_blurFactor(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.blurFactor);
            // Returns 2, counting the flag plus the value. A caller reading only the first result
            // gets the flag, not the field.
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_blurFactor(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            System.Single v;
            // The new value comes from slot 2 and is read as a Single, after the instance in slot
            // 1.
            checkType(l,2,out v);
            self.blurFactor=v;
            pushValue(l,true);
            // A setter pushes only the true flag, so it returns 1 and never echoes the stored
            // value back.
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_lerpFactor(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.lerpFactor);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_lerpFactor(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.lerpFactor=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_downSampleFactor(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            pushValue(l,true);
            pushValue(l,self.downSampleFactor);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_downSampleFactor(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            System.Int32 v;
            // The Int32 target reads this argument as an integer, unlike the two float properties
            // above.
            checkType(l,2,out v);
            self.downSampleFactor=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int get_blurCenter(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            pushValue(l,true);
            // The Vector2 is pushed as one value, so this getter still returns exactly two
            // results.
            pushValue(l,self.blurCenter);
            return 2;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int set_blurCenter(IntPtr l) {
        try {
            RadialBlurEffect self=(RadialBlurEffect)checkSelf(l);
            UnityEngine.Vector2 v;
            // checkType fills a Vector2 from slot 2 before assigning it. This makes the setter
            // replace the whole center at once, not one component.
            checkType(l,2,out v);
            self.blurCenter=v;
            pushValue(l,true);
            return 1;
        }
        catch(Exception e) {
            return error(l,e);
        }
    }
    [UnityEngine.Scripting.Preserve]
    static public void reg(IntPtr l) {
        // Opening the type table must come first, because each addMember below adds its entry to
        // the table opened here.
        getTypeTable(l,"RadialBlurEffect");
        addMember(l,"blurFactor",get_blurFactor,set_blurFactor,true);
        addMember(l,"lerpFactor",get_lerpFactor,set_lerpFactor,true);
        addMember(l,"downSampleFactor",get_downSampleFactor,set_downSampleFactor,true);
        addMember(l,"blurCenter",get_blurCenter,set_blurCenter,true);
        // createTypeMetatable runs last to finish the table, passing the bound type and
        // PostEffectsBase as its parent.
        createTypeMetatable(l,null, typeof(RadialBlurEffect),typeof(PostEffectsBase));
    }
}
