// Stand-in for the DOTween tweening library's animation components (ABSAnimationComponent, DOTweenAnimation).
// The editor-authored animation itself is not modelled: the component reaches the live tweens whose target is its
// game object, or the transform or a component of it.
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public abstract class ABSAnimationComponent : MonoBehaviour
    {
        public abstract void DOPlay();
    }

    public class DOTweenAnimation : ABSAnimationComponent
    {
        /// <summary>The live tweens of this object, or null when there are none.</summary>
        public List<Tween> GetTweens()
        {
            var go = gameObject;
            return TweenManager.ByTarget(target => target == (object)go || (target is Component && ((Component)target).gameObject == go));
        }

        public override void DOPlay()
        {
            var tweens = GetTweens();
            if (tweens == null) return;
            foreach (var t in tweens) t.DoPlay();
        }
    }
}
