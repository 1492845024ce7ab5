/*
 * Effector item with no playback behaviour that only carries the isNotForSkill flag through
 * Marshal and Unmarshal.
 */
using CinemaDirector;
using UnityEngine;

namespace Effector
{
	//美术为了通用性复用依附于buff 的特效，技能不可以使用
    [CutsceneItem("","EffectBuffTemplate",CutsceneItemGenre.EffectorItem)]
    public class PlayEffectBuffTemplate:EffectorAction
    {
		//默认false
		public bool isNotForSkill = false;

        /// <summary>
        /// Trigger, UpdateTime and End are empty, so playing the item has no effect.
        /// </summary>
        public override void Trigger(GameObject actor)
        {

        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {}

        public override void End(GameObject actor)
        {
                    
        }

        public override void Marshal(Attrs attr)
        {
			attr.SetBool ("isNotForSkill", isNotForSkill);
        }

        public override void Unmarshal(Attrs attr)
        {
			// Items saved without the key load as false.
			isNotForSkill = attr.GetBoolDef ("isNotForSkill", false);
        }


    }
}
