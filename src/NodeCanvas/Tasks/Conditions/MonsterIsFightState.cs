/*
 * True only when the shared fightState equals 100; UpdateMonsterFightState resets it to 0, which
 * makes this false.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;
using NodeCanvas.Framework.Internal;

namespace NodeCanvas.Tasks.Conditions
{
    [Category("WuLin")]
    public class MonsterIsFightState : ConditionTask
    {
        public BBParameter<long> fightState;
        protected override bool OnCheck()
        {
            return fightState.value == 100;
        }

    }
}
