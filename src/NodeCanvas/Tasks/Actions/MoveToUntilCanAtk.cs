/*
 * Passes the target hero id and the skill id to the agent's MoveToUntilCanAtk update, then ends at
 * once without waiting.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Actions
{
    [Category("WuLin")]
    public class MoveToUntilCanAtk : ActionTask
    {
        public BBParameter<long> targetHeroId;
        public BBParameter<long> castSkillId;

        protected override void OnExecute()
        {
            AgentOwner.AgentUpdate.MoveToUntilCanAtk(targetHeroId.value,castSkillId.value);
            EndAction(true);
        }
    }
}
