/*
 * Previews an Animator on a timeline by baking: it fires a trigger, records the animator into its
 * recorder buffer frame by frame, then scrubs that recording by setting playbackTime. hasbaked
 * marks a usable recording. Trigger, ReverseEnd and SetTime bake when it is clear, while End,
 * ReverseTrigger and scrubbing before the start clear it, so the next entry records again. Marshal
 * and Unmarshal carry the trigger name and the AnimType.
 */
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    [CutsceneItem("", "Anim", CutsceneItemGenre.EffectorItem)]
    public class PlayAnim : EffectorAction
    {
        public string animname;
        public AnimType animtype = AnimType.entry;

        /* 老的动画时长 */
        public float orianimlength;

        /// <summary>
        /// True after a recording succeeded; while it is true, updateTrigger refuses to record
        /// again.
        /// </summary>
        private bool hasbaked = false;

        public override void Trigger(GameObject actor)
        {
            if (!hasbaked)
            {
                bakeAnimator(actor);
            }            
        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            Animator ator = actor.GetComponent<Animator>();
            if (ator == null) return;
            ator.StartPlayback();
            // Playback wraps over the clip length: with recorderStartTime 0, orianimlength 2 and
            // runningTime 2.5, playbackTime is 0.5. Update(0) applies the pose without advancing
            // time.
            ator.playbackTime = Mathf.Repeat(ator.recorderStartTime + runningTime, orianimlength);
            ator.Update(0);
        }

        public override void ReverseTrigger(GameObject actor)
        {
            stopAnimator(actor);
            // Clearing the flag makes the next forward entry re-record instead of reusing the old
            // buffer.
            hasbaked = false;
        }
        
        public override void ReverseEnd(GameObject actor)
        {
            if (!hasbaked)
            {
                bakeAnimator(actor);
            }            
        }

        public override void End(GameObject actor)
        {
            hasbaked = false;
        }
        
        public override void Stop(GameObject actor)
        {
            End(actor);
        }

        private void stopAnimator(GameObject actor)
        {
            Animator ator = actor.GetComponent<Animator>();
            ator.StopPlayback();
        }

        private void bakeAnimator(GameObject actor)
        {
            // Playback is stopped first so that the triggers and Update calls below drive the
            // animator live.
            stopAnimator(actor);
            // The "stand" trigger is set and recorded first, then the configured name is restored
            // and recorded again; only the second recording's result sets hasbaked.
            string savedAnimName = animname;
            this.animname = "stand";
            RefreshAnimClip();
            updateTrigger();
            this.animname = savedAnimName;
            RefreshAnimClip();
            if (updateTrigger())
            {
                hasbaked = true;
            }
        }

        public override void SetTime(GameObject actor, float time, float deltaTime)
        {
            if (actor != null)
            {
                // Inside the item the animator is baked if needed and then sampled. Past the end
                // only the flag is cleared, and before the start playback is also stopped.
                if (time >= 0f && time <= Duration)
                {
                    if (!hasbaked)
                    {
                        bakeAnimator(actor);
                    }
                    
                    UpdateTime(actor, time, deltaTime);
                }
                else if (time > Duration && hasbaked)
                {
                    End(actor);
                }
                else if (time < 0f && hasbaked)
                {
                    stopAnimator(actor);
                    hasbaked = false;
                }
            }
        }

        public bool updateTrigger()
        {
            GameObject source = GetContextSource();
            if (source == null) return false;
            Animator ator = source.GetComponent<Animator>();
            if (animname != null)
            {
                if (hasbaked)
                {
                    return false;
                }
                if (!ator.isInitialized)
                {
                    ator.Rebind();
                }

                // AlwaysAnimate lets the Update calls below advance the animator even when it is
                // not visible.
                ator.cullingMode = AnimatorCullingMode.AlwaysAnimate;
                // Models whose controller has an "entryloop" clip are triggered by the AnimType
                // name instead of animname.
                if (!isPlayerModel())
                {
                    ator.SetTrigger(animname);
                }
                else
                {
                    ator.SetTrigger(animtype.ToString());
                }
                
                ator.StartRecording(0);
                ator.Update(0);
                // One recorded step per 1/30 s, plus one: orianimlength 1.5 gives (int)45 + 1 = 46
                // updates, about 1.53 s recorded.
                int frame = (int)(orianimlength * 30) + 1;
                for (int f = 1; f <= frame; ++f)
                {
                    ator.Update(1f / 30);
                }
                ator.StopRecording();
                return true;
            }
            return false;
        }

        private bool isPlayerModel()
        {
            GameObject source = GetContextSource();
            if (source == null) return false;
            Animator ator = source.GetComponent<Animator>();

            // Scans the runtime controller's clips; the first one named "entryloop" decides.
            AnimationClip[] clips = ator.runtimeAnimatorController.animationClips;
            foreach (AnimationClip clip in clips)
            {
                if (clip.name == "entryloop")
                {
                    return true;
                }
            }
            return false;
        }

        public float GetAnimTime()
        {
            return 0f;
        }

        public bool RefreshAnimClip()
        {
            return true;
        }

        public override void Marshal(Attrs attr)
        {
            attr.SetStr("clip", animname);
            attr.SetStr("animtype", animtype.ToString());
        }

        public override void Unmarshal(Attrs attr)
        {
            animname = attr.GetStr("clip");
            var animt = attr.GetStrDef("animtype", "entry");
            // Legacy names are mapped to current ones before parsing; a string that names no
            // AnimType member makes Enum.Parse throw.
            if (animt == "animend")
            {
                animt = "entry";
            }
            else if (animt == "animloop")
            {
                animt = "entryloop";
            }
            animtype = (AnimType)System.Enum.Parse(typeof(AnimType), animt);
            RefreshAnimClip();
        }
    }
}
