// Stand-in for the DOTween tweening library: the shortcut extensions that start tweens on transforms and UI
// (ShortcutExtensions, ShortcutExtensions46), the settings chained onto a tween (TweenSettingsExtensions) and Kill
// (TweenExtensions), with the members the code of src/ calls.
using System;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Core.PathCore;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return VectorTween(target, () => target.position, v => target.position = v, endValue, duration, AxisConstraint.None, snapping);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return VectorTween(target, () => target.localScale, v => target.localScale = v, endValue, duration, AxisConstraint.None, false);
        }

        public static Tweener DOScaleX(this Transform target, float endValue, float duration)
        {
            return VectorTween(target, () => target.localScale, v => target.localScale = v, new Vector3(endValue, 0f, 0f), duration, AxisConstraint.X, false);
        }

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
        {
            return VectorTween(target, () => target.localScale, v => target.localScale = v, new Vector3(0f, endValue, 0f), duration, AxisConstraint.Y, false);
        }

        public static Tweener DOScaleZ(this Transform target, float endValue, float duration)
        {
            return VectorTween(target, () => target.localScale, v => target.localScale = v, new Vector3(0f, 0f, endValue), duration, AxisConstraint.Z, false);
        }

        /// <summary>Shakes the position around where it was when the shake starts, vibrato times a second, each move turned
        /// from the last by up to randomness degrees; fadeOut shrinks the moves towards the end, which is the start position.</summary>
        public static Tweener DOShakePosition(this Transform target, float duration, Vector3 strength, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            var t = new TweenerCore<Vector3, Vector3[], VectorOptions>();
            t.target = target;
            t.duration = duration;
            t.easeType = Ease.Linear;
            t.plugOptions.snapping = snapping;
            t.getter = () => target.position;
            t.setter = v => target.position = v;
            t.prepare = c =>
            {
                int n = Math.Max(2, (int)(vibrato * c.duration));
                var offsets = new Vector3[n];
                Vector3 dir = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f)).normalized;
                if (dir.sqrMagnitude < 0.5f) dir = Vector3.up;
                for (int i = 0; i < n - 1; i++)
                {
                    var axis = new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f));
                    if (i > 0) dir = Quaternion.AngleAxis(Random.Range(-randomness, randomness), axis.sqrMagnitude > 0 ? axis.normalized : Vector3.forward) * -dir;
                    float fade = fadeOut ? 1f - (float)i / (n - 1) : 1f;
                    offsets[i] = Vector3.Scale(dir, strength) * fade;
                }
                offsets[n - 1] = Vector3.zero;
                c.endValue = offsets;
            };
            t.evaluate = (c, e) =>
            {
                var offsets = c.endValue;
                float p = e * offsets.Length;
                int i = Math.Min((int)p, offsets.Length - 1);
                Vector3 from = i == 0 ? Vector3.zero : offsets[i - 1];
                Vector3 v = c.startValue + from + (offsets[i] - from) * Mathf.Clamp01(p - i);
                return c.plugOptions.snapping ? Snap(v) : v;
            };
            TweenManager.Add(t);
            return t;
        }

        /// <summary>Moves the target from where it is through the waypoints; resolution is the samples per segment of a curved path.</summary>
        public static TweenerCore<Vector3, Path, PathOptions> DOPath(this Transform target, Vector3[] path, float duration, PathType pathType = PathType.Linear, PathMode pathMode = PathMode.Full3D, int resolution = 10, Color? gizmoColor = null)
        {
            // pathMode and gizmoColor are not used anywhere in this stub. In DOTween, pathMode
            // sets how the look-at turns the target (full 3D, top-down 2D or side-scroller 2D),
            // and gizmoColor sets the colour the path is drawn with in the editor.
            var t = new TweenerCore<Vector3, Path, PathOptions>();
            var given = (Vector3[])path.Clone();
            int waypoint = 0;
            t.target = target;
            t.duration = duration;
            t.endValue = new Path(pathType, given, resolution);
            t.getter = () => target.position;
            t.setter = v => target.position = v;
            t.prepare = c => { c.endValue.Build(c.startValue, given, c.plugOptions.isClosedPath); waypoint = 0; };
            t.length = c => c.endValue.length;
            t.evaluate = (c, e) =>
            {
                Path p = c.endValue;
                float param = p.ParameterAt(e);
                Vector3 pos = Lock(p.PointAt(param), c.startValue, c.plugOptions.lockPositionAxis);
                int reached = Math.Min((int)param, p.wps.Length - 1);
                if (reached != waypoint) { waypoint = reached; c.FireWaypoint(reached); }
                if (c.plugOptions.hasLookAt)
                {
                    float lookAhead = c.plugOptions.lookAhead;
                    Vector3 dir = p.GetPoint(Math.Min(1f, e + lookAhead)) - pos;
                    if (dir.sqrMagnitude < 1e-10f) dir = pos - p.GetPoint(Math.Max(0f, e - lookAhead));
                    if (dir.sqrMagnitude >= 1e-10f)
                    {
                        // The target's forward axis is pointed straight along dir, and the
                        // forwardDirection given to SetLookAt is never applied. DOTween instead
                        // turns the target so that the given forward direction faces along the
                        // path.
                        Vector3 euler = Quaternion.LookRotation(dir, c.plugOptions.up ?? Vector3.up).eulerAngles;
                        target.rotation = Quaternion.Euler(Lock(euler, target.eulerAngles, c.plugOptions.lockRotationAxis));
                    }
                }
                return pos;
            };
            TweenManager.Add(t);
            return t;
        }

        public static int DOPause(this Component target) { return TweenManager.SetPlaying(target, false); }

        public static int DOPlay(this Component target) { return TweenManager.SetPlaying(target, true); }

        // A tween of a Vector3 value; a constraint other than None changes only its axes, the others keep the target's current values.
        internal static Tweener VectorTween(object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration, AxisConstraint axis, bool snapping)
        {
            var t = new TweenerCore<Vector3, Vector3, VectorOptions>();
            t.target = target;
            t.duration = duration;
            t.endValue = endValue;
            t.plugOptions.axisConstraint = axis;
            t.plugOptions.snapping = snapping;
            t.getter = getter;
            t.setter = setter;
            t.length = c => Vector3.Distance(c.startValue, c.endValue);
            t.evaluate = (c, e) =>
            {
                Vector3 v = c.startValue + (c.endValue - c.startValue) * e;
                AxisConstraint only = c.plugOptions.axisConstraint;
                if (only != AxisConstraint.None) v = Lock(v, c.getter(), ~only & (AxisConstraint.X | AxisConstraint.Y | AxisConstraint.Z));
                return c.plugOptions.snapping ? Snap(v) : v;
            };
            TweenManager.Add(t);
            return t;
        }

        // The locked axes of v take their value from keep.
        static Vector3 Lock(Vector3 v, Vector3 keep, AxisConstraint locked)
        {
            if ((locked & AxisConstraint.X) != 0) v.x = keep.x;
            if ((locked & AxisConstraint.Y) != 0) v.y = keep.y;
            if ((locked & AxisConstraint.Z) != 0) v.z = keep.z;
            return v;
        }

        static Vector3 Snap(Vector3 v) { return new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z)); }
    }

    public static class ShortcutExtensions46
    {
        public static Tweener DOFade(this Image target, float endValue, float duration) { return Fade(target, endValue, duration); }

        public static Tweener DOFade(this Text target, float endValue, float duration) { return Fade(target, endValue, duration); }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.VectorTween(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, AxisConstraint.None, snapping);
        }

        /// <summary>The anchored position with the local z.</summary>
        public static Tweener DOAnchorPos3D(this RectTransform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return ShortcutExtensions.VectorTween(target,
                () => new Vector3(target.anchoredPosition.x, target.anchoredPosition.y, target.localPosition.z),
                v => { target.anchoredPosition = v; var lp = target.localPosition; target.localPosition = new Vector3(lp.x, lp.y, v.z); },
                endValue, duration, AxisConstraint.None, snapping);
        }

        // Tweens the alpha of the graphic's colour only.
        static Tweener Fade(Graphic target, float endValue, float duration)
        {
            var t = new TweenerCore<Color, Color, ColorOptions>();
            t.target = target;
            t.duration = duration;
            t.endValue = new Color(0f, 0f, 0f, endValue);
            t.plugOptions.alphaOnly = true;
            t.getter = () => target.color;
            t.setter = c => target.color = c;
            t.evaluate = (c, e) =>
            {
                Color v = c.startValue;
                v.a = c.startValue.a + (c.endValue.a - c.startValue.a) * e;
                return v;
            };
            TweenManager.Add(t);
            return t;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.easeType = ease; return t; }

        /// <summary>The duration given is read as units per second; the real duration is worked out when the tween starts.</summary>
        public static T SetSpeedBased<T>(this T t, bool isSpeedBased = true) where T : Tween { if (!t.started) t.isSpeedBased = isSpeedBased; return t; }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween { t.onUpdate = action; return t; }
        public static T OnStepComplete<T>(this T t, TweenCallback action) where T : Tween { t.onStepComplete = action; return t; }
        public static T OnPlay<T>(this T t, TweenCallback action) where T : Tween { t.onPlay = action; return t; }
        public static T OnStart<T>(this T t, TweenCallback action) where T : Tween { t.onStart = action; return t; }
        public static T OnKill<T>(this T t, TweenCallback action) where T : Tween { t.onKill = action; return t; }
        public static T OnRewind<T>(this T t, TweenCallback action) where T : Tween { t.onRewind = action; return t; }
        public static T OnPause<T>(this T t, TweenCallback action) where T : Tween { t.onPause = action; return t; }
        public static T OnWaypointChange<T>(this T t, TweenCallback<int> action) where T : Tween { t.onWaypointChange = action; return t; }

        /// <summary>Puts the tween at the end of the sequence.</summary>
        public static Sequence Append(this Sequence s, Tween t) { s.Add(s.duration, t); return s; }

        /// <summary>Puts the tween at atPosition seconds of the sequence, alongside what is there.</summary>
        public static Sequence Insert(this Sequence s, float atPosition, Tween t) { s.Add(atPosition, t); return s; }

        /// <summary>The target looks lookAhead (a fraction of the path) ahead along the path as it moves.</summary>
        public static TweenerCore<Vector3, Path, PathOptions> SetLookAt(this TweenerCore<Vector3, Path, PathOptions> t, float lookAhead, Vector3? forwardDirection = null, Vector3? up = null)
        {
            t.plugOptions.hasLookAt = true;
            t.plugOptions.lookAhead = Mathf.Clamp01(lookAhead);
            t.plugOptions.forward = forwardDirection;
            t.plugOptions.up = up;
            return t;
        }

        /// <summary>closePath goes back to the start; lockPosition keeps those position axes where they started,
        /// lockRotation keeps those rotation axes as they are while the target looks along the path.</summary>
        public static TweenerCore<Vector3, Path, PathOptions> SetOptions(this TweenerCore<Vector3, Path, PathOptions> t, bool closePath, AxisConstraint lockPosition = AxisConstraint.None, AxisConstraint lockRotation = AxisConstraint.None)
        {
            t.plugOptions.isClosedPath = closePath;
            t.plugOptions.lockPositionAxis = lockPosition;
            t.plugOptions.lockRotationAxis = lockRotation;
            return t;
        }
    }

    public static class TweenExtensions
    {
        /// <summary>Stops the tween for good; complete first puts it at its end (and runs OnComplete).</summary>
        public static void Kill(this Tween t, bool complete = false) { t.DoKill(complete); }
    }
}
