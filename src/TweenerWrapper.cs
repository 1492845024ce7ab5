/*
 * Exposes DOTween tween creation, callbacks, easing and killing as plain static methods that take
 * the target or tween as their first parameter. A few helpers also work with DOTweenAnimation
 * components. Each method forwards its arguments unchanged, so any rule of the underlying DOTween
 * call still applies.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using SLua;

[CustomLuaClass]
public class TweenerWrapper
{
    #region Extension

    /// <summary>
    /// The bool is passed as ChangeEndValue's second argument. It sets the new end value of a tween
    /// that already exists, without creating a new one.
    /// </summary>
    public static void SetEndValue(Tweener tweener, Vector3 v3, bool boolValue)
    {
        tweener.ChangeEndValue(v3, boolValue);
    }

    #endregion

    #region DOTweenAnimation
    /// <summary>
    /// Matches by the string form of each tween's id; tweens without an id are passed over.
    /// Returns null when the animation has no tweens or none match, and the first match wins.
    /// </summary>
    public static Tween GetTweenerById(DOTweenAnimation animation, string id)
    {
        // GetTweens may return null, for example before the animation has created its tweens, so
        // that case is checked first.
        List<Tween> arr = animation.GetTweens();
        if (arr == null)
        {
            return null;
        }

        for (int i = 0; i < arr.Count; ++i)
        {
            if (arr[i].id != null && arr[i].id.ToString() == id)
            {
                return arr[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Plays every tween the animation component holds.
    /// </summary>
    public static void Play(DOTweenAnimation animation)
    {
        animation.DOPlay();
    }
    #endregion

    #region DG.Tweening.ShortcutExtensions.cs

    public static Tweener DOMove(Transform transform, Vector3 endValue, float duration)
    {
        return transform.DOMove(endValue, duration);
    }

    public static Tweener DOScale(Transform transform, Vector3 endValue, float duration)
    {
        return transform.DOScale(endValue, duration);
    }

    public static Tweener DOScaleX(Transform transform, float endValue, float duration)
    {
        return transform.DOScaleX(endValue, duration);
    }

    public static Tweener DOScaleY(Transform transform, float endValue, float duration)
    {
        return transform.DOScaleY(endValue, duration);
    }

    public static Tweener DOScaleZ(Transform transform, float endValue, float duration)
    {
        return transform.DOScaleZ(endValue, duration);
    }

    #endregion

    #region DG.Tweening.ShortcutExtensions46.cs

    /// <summary>
    /// Separate names for Image and Text, so each fade target has its own method name.
    /// </summary>
    public static Tweener DOFade_Image(Image image, float endValue, float duration)
    {
        return image.DOFade(endValue, duration);
    }

    public static Tweener DOFade_Text(Text text, float endValue, float duration)
    {
        return text.DOFade(endValue, duration);
    }

    public static Tweener DOAnchorPos(RectTransform transform, Vector2 endValue, float duration)
    {
        return transform.DOAnchorPos(endValue, duration);
    }

    /// <summary>
    /// snapping rounds the animated values to whole numbers while the tween runs.
    /// </summary>
    public static Tweener DOAnchorPos3D(RectTransform target, Vector3 endValue, float duration, bool snapping)
    {
        return target.DOAnchorPos3D(endValue, duration, snapping);
    }

    #endregion 

    #region DG.Tweening.ShortcutExtensions.cs
    /// <summary>
    /// The defaults are 10 vibrations, 90 degrees of randomness and no snapping, used when the
    /// caller leaves them out.
    /// </summary>
    public static Tweener DOShakePosition(Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool snapping = false)
    {
        return target.DOShakePosition(duration, strength, vibrato, randomness, snapping);
    }
    #endregion

    # region TweenCallbacks, TweenSettingsExtensions.cs
    public static void OnComplete(Tween t, TweenCallback action)
    {
        t.OnComplete(action);
    }

    public static void OnUpdate(Tween t, TweenCallback action)
    {
        t.OnUpdate(action);
    }

    /// <summary>
    /// Named OnStep, but it registers OnStepComplete, which fires when each loop or step of the
    /// tween completes.
    /// </summary>
    public static void OnStep(Tween t, TweenCallback action)
    {
        t.OnStepComplete(action);
    }

    public static void OnPlay(Tween t, TweenCallback action) 
    {
        t.OnPlay(action);
    }

    public static void OnStart(Tween t, TweenCallback action)
    {
        t.OnStart(action);
    }

    public static void OnKill(Tween t, TweenCallback action)
    {
        t.OnKill(action);
    }

    public static void OnRewind(Tween t, TweenCallback action)
    {
        t.OnRewind(action);
    }

    public static void OnPause(Tween t, TweenCallback action)
    {
        t.OnPause(action);
    }

    /// <summary>
    /// The callback receives the index of the waypoint just reached. It applies to path tweens.
    /// </summary>
    public static void OnWaypointChange(Tween t, TweenCallback<int> action)
    {
        t.OnWaypointChange(action);
    }
    #endregion

    #region SetEase, TweenSettingsExtensions.cs

    public static void SetEase(Tween t, Ease ease)
    {
        t.SetEase(ease);
    }
    #endregion 

    #region TweenExtensions
    /// <summary>
    /// By default the tween stops where it is. Passing true first moves it to its end state, so its
    /// completion callback runs.
    /// </summary>
    public static void Kill(Tween t, bool complete = false)
    {
        t.Kill(complete);
    }

    #endregion
}
