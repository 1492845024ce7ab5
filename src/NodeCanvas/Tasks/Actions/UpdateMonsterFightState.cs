/*
 * Switches the agent's radar on or off according to eFightState and resets the shared fight and
 * hit values, so MonsterIsFightState, which tests for 100, reads false afterwards.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;
using NodeCanvas.Framework.Internal;

namespace NodeCanvas.Tasks.Actions
{
    [Category("WuLin")]
    public class UpdateMonsterFightState : ActionTask
    {
        public enum FightState
        {
            OPEN,
            CLOSE
        }
        public FightState eFightState = FightState.OPEN;
        public BBParameter<long> fightState;
        public BBParameter<bool> beHitState;
        protected override void OnExecute()
        {
            if (eFightState == FightState.OPEN)
            {
                AgentOwner.SwitchOnRadar();
            }
            else 
            {
                AgentOwner.SwitchOffRadar();
            }
            // Either parameter may be left unassigned; only assigned ones are reset.
            if (fightState != null)
            {
                fightState.value = 0;
            }
            if (beHitState != null)
            {
                beHitState.value = false;
            }
            // The same log line is written whether the radar was switched on or off.
            Dbg.PrintConsoleLine("<color=#d60932ff>SwitchOnRadar</color>");
            EndAction(true);
        }

    }
}
