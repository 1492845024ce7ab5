using System;
using System.Linq;
using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif
using CinemaDirector;

namespace CinemaDirector
{
    [CutsceneItem("Animator", "Director Play Animator", new CutsceneItemGenre[] { CutsceneItemGenre.ActorItem, CutsceneItemGenre.MecanimItem })]
    public class DirectorPlayAnimator : CinemaActorAction
    {
        public string trigger;
        private string lastBakedTrigger;

        public override void Trigger(GameObject actor)
        {
            // At runtime this only fires the trigger; recording and scrubbing happen only in the
            // editor.
            if (Application.isPlaying)
            {
                Animator animator = actor.GetComponent<Animator>();
                if (animator == null)  //必须要有
                {
                    return;
                }
                animator.SetTrigger(trigger);
            }
        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            if (Application.isPlaying)
                return;

            if (!updateTrigger(actor))
                return;

            Animator animator = actor.GetComponent<Animator>();
            animator.StartPlayback();
            // Scrubs the baked recording to the cutscene's current time.
            animator.playbackTime = runningTime;
            animator.Update(0);
        }

        public override void End(GameObject actor)
        {
            if (Application.isPlaying)
                return;

            if (!updateTrigger(actor))
                return;

            Animator animator = actor.GetComponent<Animator>();
            animator.StopPlayback();
        }

        bool updateTrigger(GameObject actor)
        {
            Animator animator = actor.GetComponent<Animator>();
            if (!animator)
                return false;

            if (trigger != null)
            {
                // A recording already exists for this trigger, so it is not rebaked.
                if (trigger.Equals(lastBakedTrigger))
                    return true;

                // True when the controller has a Trigger parameter with this name.
                bool hasTrigger = animator.parameters.Any(par => par.name.Equals(trigger) && par.type == AnimatorControllerParameterType.Trigger);
                if (hasTrigger)
                {
                    bake(animator);
                    lastBakedTrigger = trigger;
                    return true;
                }
            }

            // With no Animator, no trigger or no matching parameter, nothing is scrubbed.
            return false;
        }



        void bake(Animator animator)
        {
            animator.SetTrigger(trigger);

            int frameRate = 60;
            animator.Update(0);
            var stateInfo = animator.GetCurrentAnimatorStateInfo(0);
            // The item's Duration is reset to the length of the layer-0 state entered after the
            // trigger.
            this.Duration = stateInfo.length;
            // A state 2.5 s long gives 151 frames, recorded by 150 updates of 1/60 s.
            var totalNumFrame = (int)(Duration * frameRate) + 1;

            animator.StartRecording(totalNumFrame);
            for (int frameIdx = 0; frameIdx < (totalNumFrame - 1); ++frameIdx)
            {
                animator.Update(1.0f / frameRate);
            }
            animator.StopRecording();

        }
    }

}
