/*
 * Drives the agent's per-state update from the condition check by calling the update that matches
 * the current state; it always returns true, so the check never blocks.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Conditions
{
    [Category("WuLin")]
    public class AutoFightByTask : ConditionTask
    {
        protected override bool OnCheck()//在Tick中调用 连续调用
        {
            // States outside these five cases run no update.
            switch(AgentOwner.AgentUpdate.State)
            {
                case Moster.State.Search:AgentOwner.UpdateOnSearch();break;
                case Moster.State.Walk:AgentOwner.UpdateOnWalk(); break;
                case Moster.State.Run: AgentOwner.UpdateOnRun(); break;
                case Moster.State.Attack: AgentOwner.UpdateOnAttack(); break;
                case Moster.State.Die: AgentOwner.UpdateOnDie(); break;
            }
            return true;
        }
    }

}
