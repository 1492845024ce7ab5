/*
 * Exposes seven fields of the Bloom component to Lua scripts through SLua: a GameObject, a
 * RenderTexture, a Shader, a Material, two floats and an int. Each field gets a static getter and
 * setter callback that takes the Bloom instance from the Lua stack, reads or writes the field, and
 * pushes a leading true before any result. The reg method must run once per Lua state to put these
 * callbacks into the "Bloom" type table. It then builds that table's metatable with MonoBehaviour
 * as the parent type. Any exception inside a callback goes to SLua.LuaObject.error rather than
 * escaping into native code.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

/// <summary>
/// Preserve keeps Unity's code stripping from removing this class, since it is reached only through
/// the Lua registration and never by a direct C# call.
/// </summary>
[UnityEngine.Scripting.Preserve]
public class Lua_Bloom : SLua.LuaObject
{
    public Lua_Bloom()
    {
    }

    /// <summary>
    /// Getter callback for Camera_Bloom. All getters in this class share its shape: check self,
    /// push true, push the field value, and return 2.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_Camera_Bloom(System.IntPtr l)
    {
        try
        {
            // checkSelf reads the object the Lua call was made on, and the cast fails if that
            // object is not a Bloom. The cast failure lands in the catch block like any other
            // error.
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            // The leading true is pushed before the value, so the Lua side receives two results:
            // the flag first, then the field.
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.Camera_Bloom);
            // The return value is the number of values pushed. If Camera_Bloom holds some object,
            // Lua gets true and that object.
            return 2;
        }
        catch (System.Exception e)
        {
            // Every callback returns whatever error produces. A failing call therefore reports
            // through SLua instead of throwing across the native boundary.
            return SLua.LuaObject.error(l, e);
        }
    }

    /// <summary>
    /// Setter callbacks take the new value from stack slot 2, because slot 1 holds the instance.
    /// They assign it and push only true.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_Camera_Bloom(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            UnityEngine.GameObject v;
            // The generic checkType reads slot 2 as a GameObject. A mismatched Lua value makes it
            // throw before the field is touched, so the old value is kept.
            SLua.LuaObject.checkType<UnityEngine.GameObject>(l, 2, out v);
            self.Camera_Bloom = v;
            SLua.LuaObject.pushValue(l, true);
            // Only the true flag was pushed, so the count is 1 and no value is echoed back.
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_RenderTexture_Bloom(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.RenderTexture_Bloom);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_RenderTexture_Bloom(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            UnityEngine.RenderTexture v;
            // Here the same generic read expects a RenderTexture, so passing a Texture2D or a
            // GameObject is rejected before the assignment.
            SLua.LuaObject.checkType<UnityEngine.RenderTexture>(l, 2, out v);
            self.RenderTexture_Bloom = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_m_renderBloomTexShader(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.m_renderBloomTexShader);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_m_renderBloomTexShader(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            UnityEngine.Shader v;
            // The shader is stored as a reference; this setter does not rebuild or update
            // m_groupBloomMaterial.
            SLua.LuaObject.checkType<UnityEngine.Shader>(l, 2, out v);
            self.m_renderBloomTexShader = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_m_groupBloomMaterial(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.m_groupBloomMaterial);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_m_groupBloomMaterial(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            UnityEngine.Material v;
            SLua.LuaObject.checkType<UnityEngine.Material>(l, 2, out v);
            self.m_groupBloomMaterial = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_BloomIntensity(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            // BloomIntensity is a float. A value of 1.5 reaches Lua as the pair true, 1.5.
            SLua.LuaObject.pushValue(l, self.BloomIntensity);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_BloomIntensity(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            float v;
            // The float and int fields use non-generic checkType overloads, chosen by the type of
            // the out variable.
            SLua.LuaObject.checkType(l, 2, out v);
            self.BloomIntensity = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_BloomSoft(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.BloomSoft);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_BloomSoft(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            float v;
            SLua.LuaObject.checkType(l, 2, out v);
            self.BloomSoft = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int get_BloomRange(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            SLua.LuaObject.pushValue(l, true);
            SLua.LuaObject.pushValue(l, self.BloomRange);
            return 2;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }

    [UnityEngine.Scripting.Preserve]
    [SLua.MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    public static int set_BloomRange(System.IntPtr l)
    {
        try
        {
            Bloom self = (Bloom)SLua.LuaObject.checkSelf(l);
            int v;
            // BloomRange is declared int here, so the overload converts the Lua number to an
            // integer, unlike the float setters above.
            SLua.LuaObject.checkType(l, 2, out v);
            self.BloomRange = v;
            SLua.LuaObject.pushValue(l, true);
            return 1;
        }
        catch (System.Exception e)
        {
            return SLua.LuaObject.error(l, e);
        }
    }
    /// <summary>
    /// Registration entry point, called with the Lua state being set up. It must finish before
    /// scripts can read or write these members on a Bloom.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public static void reg(System.IntPtr l)
    {
        SLua.LuaObject.getTypeTable(l, "Bloom");
        // Each addMember pairs a Lua-visible name with its getter and setter, so renaming a field
        // means changing both the string and the callbacks.
        addMember(l, "Camera_Bloom", get_Camera_Bloom, set_Camera_Bloom, true);
        addMember(l, "RenderTexture_Bloom", get_RenderTexture_Bloom, set_RenderTexture_Bloom, true);
        addMember(l, "m_renderBloomTexShader", get_m_renderBloomTexShader, set_m_renderBloomTexShader, true);
        addMember(l, "m_groupBloomMaterial", get_m_groupBloomMaterial, set_m_groupBloomMaterial, true);
        addMember(l, "BloomIntensity", get_BloomIntensity, set_BloomIntensity, true);
        addMember(l, "BloomSoft", get_BloomSoft, set_BloomSoft, true);
        addMember(l, "BloomRange", get_BloomRange, set_BloomRange, true);
        // The addMember calls sit between getTypeTable and createTypeMetatable, so they fill the
        // table that was opened first. Bloom is then tied to MonoBehaviour as its base so
        // inherited members resolve.
        createTypeMetatable(l, null, typeof(Bloom), typeof(UnityEngine.MonoBehaviour));
    }
}
