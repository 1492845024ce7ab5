/*
 * Exposes the static members of TweenerWrapper to Lua scripts through SLua, so scripts can build
 * DOTween tweens on transforms, rect transforms and UI images and texts, attach callbacks, set
 * easing and kill tweens. reg builds the Lua type table and adds each bridge function to it before
 * creating the metatable, and the constructor creates plain TweenerWrapper instances. Each bridge
 * function reads its arguments from the Lua stack by position, calls the matching TweenerWrapper
 * method, and pushes a leading true followed by any result. Any exception raised while reading
 * arguments or running the call is caught and handed to error, so no exception crosses back into
 * native Lua code.
 */
using System;
using SLua;

[UnityEngine.Scripting.Preserve]
public class Lua_TweenerWrapper : SLua.LuaObject
{
    [UnityEngine.Scripting.Preserve]
    static public void reg(System.IntPtr l)
    {
        // Opens the type table under the Lua name "TweenerWrapper"; the addMember calls below
        // attach to this table, so they must run after it and before createTypeMetatable closes
        // it.
        SLua.LuaObject.getTypeTable(l, "TweenerWrapper");
        // Each bridge function is listed exactly once here; a new bridge function must also be
        // added to this list, or Lua scripts cannot reach it even though the C# method exists.
        LuaObject.addMember(l, SetEndValue_s);
        LuaObject.addMember(l, GetTweenerById_s);
        LuaObject.addMember(l, Play_s);
        LuaObject.addMember(l, DOMove_s);
        LuaObject.addMember(l, DOScale_s);
        LuaObject.addMember(l, DOScaleX_s);
        LuaObject.addMember(l, DOScaleY_s);
        LuaObject.addMember(l, DOScaleZ_s);
        LuaObject.addMember(l, DOFade_Image_s);
        LuaObject.addMember(l, DOFade_Text_s);
        LuaObject.addMember(l, DOAnchorPos_s);
        LuaObject.addMember(l, DOAnchorPos3D_s);
        LuaObject.addMember(l, DOShakePosition_s);
        LuaObject.addMember(l, OnComplete_s);
        LuaObject.addMember(l, OnUpdate_s);
        LuaObject.addMember(l, OnStep_s);
        LuaObject.addMember(l, OnPlay_s);
        LuaObject.addMember(l, OnStart_s);
        LuaObject.addMember(l, OnKill_s);
        LuaObject.addMember(l, OnRewind_s);
        LuaObject.addMember(l, OnPause_s);
        LuaObject.addMember(l, OnWaypointChange_s);
        LuaObject.addMember(l, SetEase_s);
        LuaObject.addMember(l, Kill_s);
        // Finishes registration by binding the constructor and the C# type to the table, so Lua
        // values of type TweenerWrapper resolve their members through it.
        LuaObject.createTypeMetatable(l, constructor, typeof(TweenerWrapper));
    }

    /// <summary>
    /// Builds a new TweenerWrapper from Lua and ignores any arguments passed. It returns two
    /// values, the success flag and the new object.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int constructor(System.IntPtr l)
    {
        try
        {
            var o = new TweenerWrapper();
            // The true flag is pushed before the object so the Lua side reads the success marker
            // first and the object second; reordering these pushes would swap what scripts
            // receive.
            pushValue(l, true);
            pushValue(l, o);
            // The return count must match the number of pushes, here the flag plus the object, or
            // Lua would see a missing or stray value.
            return 2;
        }
        catch(System.Exception e)
        {
            // Converts the exception into a Lua-side error report instead of letting it unwind
            // through the native call boundary.
            return error(l,e);
        }
    }    
    /// <summary>
    /// Reads a tweener at argument 1, a Vector3 at 2 and a boolean at 3, in that order, and passes
    /// them to TweenerWrapper.SetEndValue. The C# method returns nothing, so only the success flag
    /// goes back to Lua.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetEndValue_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tweener a;
            checkType<DG.Tweening.Tweener>(l,1,out a);
            UnityEngine.Vector3 b;
            checkType(l,2,out b);
            System.Boolean c;
            checkType(l,3,out c);
            TweenerWrapper.SetEndValue(a,b,c);
            pushValue(l,true);
            // Returns 1 because only the flag was pushed; void bridge functions all follow this
            // pattern, while value-returning ones return 2.
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Takes a DOTweenAnimation at argument 1 and a string id at argument 2, then returns the flag
    /// and whatever GetTweenerById yields. If that result is null, Lua receives it as the second
    /// value rather than an error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int GetTweenerById_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.DOTweenAnimation a;
            checkType<DG.Tweening.DOTweenAnimation>(l,1,out a);
            System.String b;
            checkType(l,2,out b);
            var ret=TweenerWrapper.GetTweenerById(a,b);
            pushValue(l,true);
            pushValue(l,ret);
            // Two values reach Lua: for example, a script call with an animation and an id gets
            // back true and then the found tweener.
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Starts the given DOTweenAnimation through TweenerWrapper.Play and returns only the success
    /// flag.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Play_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.DOTweenAnimation a;
            checkType<DG.Tweening.DOTweenAnimation>(l,1,out a);
            TweenerWrapper.Play(a);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Argument order is target transform, destination Vector3, then duration as a float; swapping
    /// the Lua arguments makes the typed reads fail and the call ends in error.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOMove_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.Transform a;
            checkType<UnityEngine.Transform>(l,1,out a);
            UnityEngine.Vector3 b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            // The returned tween goes back to Lua so scripts can chain the callback, ease and kill
            // bridge functions below onto it.
            var ret=TweenerWrapper.DOMove(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Same layout as DOMove, but the Vector3 at argument 2 is passed to DOScale as the target
    /// scale.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOScale_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.Transform a;
            checkType<UnityEngine.Transform>(l,1,out a);
            UnityEngine.Vector3 b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOScale(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Unlike DOScale, argument 2 is a single float, the value for one axis, followed by the
    /// duration float at argument 3; DOScaleY_s and DOScaleZ_s below use the same layout.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOScaleX_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.Transform a;
            checkType<UnityEngine.Transform>(l,1,out a);
            System.Single b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOScaleX(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOScaleY_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.Transform a;
            checkType<UnityEngine.Transform>(l,1,out a);
            System.Single b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOScaleY(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOScaleZ_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.Transform a;
            checkType<UnityEngine.Transform>(l,1,out a);
            System.Single b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOScaleZ(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Reads a UI Image, a float at argument 2 and a duration float at argument 3, and returns the
    /// flag and the tween from DOFade_Image.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOFade_Image_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.UI.Image a;
            checkType<UnityEngine.UI.Image>(l,1,out a);
            System.Single b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOFade_Image(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Mirrors DOFade_Image_s, but argument 1 must be a UI Text, and the call goes to DOFade_Text.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOFade_Text_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.UI.Text a;
            checkType<UnityEngine.UI.Text>(l,1,out a);
            System.Single b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOFade_Text(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Requires a RectTransform rather than a plain Transform at argument 1, and a Vector2 at
    /// argument 2 since only the 2D anchored position is set.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOAnchorPos_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.RectTransform a;
            checkType<UnityEngine.RectTransform>(l,1,out a);
            UnityEngine.Vector2 b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            var ret=TweenerWrapper.DOAnchorPos(a,b,c);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Takes four arguments: RectTransform, Vector3 target, float duration and a boolean at
    /// argument 4, all required by this bridge, then returns the flag and the tween.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOAnchorPos3D_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.RectTransform a;
            checkType<UnityEngine.RectTransform>(l,1,out a);
            UnityEngine.Vector3 b;
            checkType(l,2,out b);
            System.Single c;
            checkType(l,3,out c);
            System.Boolean d;
            checkType(l,4,out d);
            var ret=TweenerWrapper.DOAnchorPos3D(a,b,c,d);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Reads six arguments in a fixed order: transform, float, Vector3, int, float, boolean. The
    /// local named e holds the fifth argument and shadows nothing only because the catch variable
    /// is in a separate scope.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int DOShakePosition_s(System.IntPtr l)
    {
        try
        {
            UnityEngine.Transform a;
            checkType<UnityEngine.Transform>(l,1,out a);
            System.Single b;
            checkType(l,2,out b);
            UnityEngine.Vector3 c;
            checkType(l,3,out c);
            System.Int32 d;
            checkType(l,4,out d);
            System.Single e;
            checkType(l,5,out e);
            System.Boolean f;
            checkType(l,6,out f);
            // The six values are forwarded in the same order they were read, so argument positions
            // in Lua map one-to-one onto DOShakePosition's parameters.
            var ret=TweenerWrapper.DOShakePosition(a,b,c,d,e,f);
            pushValue(l,true);
            pushValue(l,ret);
            return 2;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Attaches a Lua function as the completion callback of the tween at argument 1 and returns
    /// only the flag; OnUpdate_s through OnPause_s below share this exact shape and differ only in
    /// which TweenerWrapper method they call.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnComplete_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            // checkDelegate turns the Lua function at argument 2 into a TweenCallback delegate, so
            // the script's function is what runs when the tween fires this event.
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnComplete(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnUpdate_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnUpdate(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnStep_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnStep(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnPlay_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnPlay(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnStart_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnStart(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnKill_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnKill(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnRewind_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnRewind(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnPause_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnPause(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Differs from the other callback bridges by needing a TweenCallback that takes an Int32, so
    /// the Lua function receives one integer argument when it runs.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int OnWaypointChange_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.TweenCallback<System.Int32> b;
            LuaDelegation.checkDelegate(l,2,out b);
            TweenerWrapper.OnWaypointChange(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Argument 2 is read with checkEnum, so the script passes a value of the DOTween Ease enum
    /// rather than a free-form number or string.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int SetEase_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            DG.Tweening.Ease b;
            checkEnum<DG.Tweening.Ease>(l,2,out b);
            TweenerWrapper.SetEase(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }    
    /// <summary>
    /// Reads a tween at argument 1 and a boolean at argument 2 and forwards both to
    /// TweenerWrapper.Kill; the boolean is required here, so a call with only the tween ends in
    /// error instead of using a default.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(SLua.LuaCSFunction))]
    [UnityEngine.Scripting.Preserve]
    static public int Kill_s(System.IntPtr l)
    {
        try
        {
            DG.Tweening.Tween a;
            checkType<DG.Tweening.Tween>(l,1,out a);
            System.Boolean b;
            checkType(l,2,out b);
            TweenerWrapper.Kill(a,b);
            pushValue(l,true);
            return 1;
        }
        catch(System.Exception e)
        {
            return error(l,e);
        }
    }
}
