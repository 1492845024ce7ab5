// Stand-in for the DOTween tweening library: Tween, Tweener, Sequence, TweenerCore and the DOTween entry point.
// Tweens run for real under the engine's player loop: a hidden "[DOTween]" object updates every live tween each frame
// by Time.deltaTime. A tween plays on creation, takes its start value when it first updates, eases its progress,
// and is killed when complete. A sequence drives the tweens appended/inserted into it by its own elapsed time.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class Tween
    {
        /// <summary>Any value the caller tags the tween with.</summary>
        public object id;

        internal object target;
        internal float duration, elapsed;
        internal Ease easeType = Ease.OutQuad;
        internal bool isSpeedBased, started, completed, playing = true, active = true;
        internal Sequence sequenceParent;
        internal TweenCallback onComplete, onUpdate, onStepComplete, onPlay, onStart, onKill, onRewind, onPause;
        internal TweenCallback<int> onWaypointChange;

        /// <summary>Takes the start values (and, speed based, the duration) when the tween first runs.</summary>
        internal abstract void Startup();
        /// <summary>Sets the target to the value at the eased progress (0..1).</summary>
        internal abstract void Apply(float easedProgress);

        /// <summary>Moves the tween to position seconds, firing its callbacks; completes it at its duration.</summary>
        internal void Goto(float position)
        {
            if (!active) return;
            if (!started)
            {
                started = true;
                Startup();
                Fire(onStart);
                Fire(onPlay);
            }
            elapsed = Math.Min(position, duration);
            Apply(EaseValue(easeType, duration > 0 ? elapsed / duration : 1f));
            Fire(onUpdate);
            if (elapsed >= duration && !completed)
            {
                completed = true;
                Fire(onStepComplete);
                Fire(onComplete);
                if (sequenceParent == null) DoKill(false);
            }
        }

        internal void DoKill(bool complete)
        {
            if (!active) return;
            if (complete && !completed) Goto(duration);
            if (!active) return;
            active = false;
            playing = false;
            TweenManager.Remove(this);
            OnKilled();
            Fire(onKill);
        }

        internal virtual void OnKilled() { }

        internal bool DoPause()
        {
            if (!active || !playing) return false;
            playing = false;
            Fire(onPause);
            return true;
        }

        internal bool DoPlay()
        {
            if (!active || playing || completed) return false;
            playing = true;
            if (started) Fire(onPlay);
            return true;
        }

        // A callback's exception is logged and the tween goes on, as the library does.
        internal static void Fire(TweenCallback callback)
        {
            if (callback == null) return;
            try { callback(); }
            catch (Exception e) { Debug.LogException(e); }
        }

        internal void FireWaypoint(int index)
        {
            if (onWaypointChange == null) return;
            try { onWaypointChange(index); }
            catch (Exception e) { Debug.LogException(e); }
        }

        internal static float EaseValue(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear: return t;
                case Ease.InQuad: return t * t;
                default: return t * (2f - t);
            }
        }
    }

    public abstract class Tweener : Tween
    {
        /// <summary>Gives the tween a new end value and rewinds it without pausing; snapStartValue takes the start from the target again.</summary>
        public Tweener ChangeEndValue(object newEndValue, bool snapStartValue)
        {
            if (!SetEndValue(newEndValue))
            {
                Debug.LogWarning("ChangeEndValue: " + (newEndValue == null ? "null" : newEndValue.GetType().Name) + " is not this tween's end value type");
                return this;
            }
            if (started)
            {
                if (snapStartValue) Startup();
                elapsed = 0;
                completed = false;
                Apply(0f);
            }
            return this;
        }

        internal abstract bool SetEndValue(object newEndValue);
    }

    public sealed class Sequence : Tween
    {
        internal readonly List<KeyValuePair<float, Tween>> children = new List<KeyValuePair<float, Tween>>();

        internal Sequence() { easeType = Ease.Linear; }

        internal void Add(float at, Tween t)
        {
            if (t == null || !t.active || t.sequenceParent != null) return;
            TweenManager.Remove(t);
            t.sequenceParent = this;
            t.playing = false;
            children.Add(new KeyValuePair<float, Tween>(at, t));
            duration = Math.Max(duration, at + t.duration);
        }

        internal override void Startup() { }

        // Children run in the order they were added, so a later child starts from where an earlier one left its target.
        internal override void Apply(float easedProgress)
        {
            float position = easedProgress * duration;
            foreach (var child in children.ToArray())
                if (position >= child.Key) child.Value.Goto(position - child.Key);
        }

        internal override void OnKilled()
        {
            foreach (var child in children) child.Value.DoKill(false);
        }
    }

    public static class DOTween
    {
        public static Sequence Sequence()
        {
            var s = new Sequence();
            TweenManager.Add(s);
            return s;
        }
    }
}

namespace DG.Tweening.Core
{
    /// <summary>A tween of a T1 value read by a getter and written by a setter, towards a T2 end value.</summary>
    public class TweenerCore<T1, T2, TPlugOptions> : Tweener
    {
        public T1 startValue;
        public T2 endValue;
        public TPlugOptions plugOptions;

        internal Func<T1> getter;
        internal Action<T1> setter;
        internal Func<TweenerCore<T1, T2, TPlugOptions>, float, T1> evaluate;
        internal Action<TweenerCore<T1, T2, TPlugOptions>> prepare;
        internal Func<TweenerCore<T1, T2, TPlugOptions>, float> length;

        internal override void Startup()
        {
            startValue = getter();
            if (prepare != null) prepare(this);
            if (isSpeedBased && length != null) duration = duration > 0 ? length(this) / duration : 0f;
            isSpeedBased = false;
        }

        internal override void Apply(float easedProgress) { setter(evaluate(this, easedProgress)); }

        internal override bool SetEndValue(object newEndValue)
        {
            if (!(newEndValue is T2)) return false;
            endValue = (T2)newEndValue;
            return true;
        }
    }

    /// <summary>The hidden object whose Update runs every live tween.</summary>
    public class DOTweenComponent : MonoBehaviour
    {
        void Update() { TweenManager.Update(Time.deltaTime); }
    }

    internal static class TweenManager
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent component;

        internal static void Add(Tween t)
        {
            // A new scene of the player (e.g. after Player.Reset) has lost the updater: start again with a new one.
            if (component == null)
            {
                tweens.Clear();
                var go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                component = go.AddComponent<DOTweenComponent>();
            }
            tweens.Add(t);
        }

        internal static void Remove(Tween t) { tweens.Remove(t); }

        internal static void Update(float deltaTime)
        {
            foreach (var t in tweens.ToArray())
            {
                if (!t.active) continue;
                // A tween whose target was destroyed is killed, as the library's safe mode does.
                var o = t.target as UnityEngine.Object;
                if ((object)o != null && o == null) { t.DoKill(false); continue; }
                if (t.playing) t.Goto(t.elapsed + deltaTime);
            }
        }

        /// <summary>Pauses (or plays) the live tweens of a target; returns how many changed.</summary>
        internal static int SetPlaying(object target, bool play)
        {
            int n = 0;
            foreach (var t in tweens.ToArray())
                if (Equals(t.target, target) && (play ? t.DoPlay() : t.DoPause())) n++;
            return n;
        }

        internal static List<Tween> ByTarget(Predicate<object> match)
        {
            var found = tweens.FindAll(t => t.active && match(t.target));
            return found.Count == 0 ? null : found;
        }
    }
}
