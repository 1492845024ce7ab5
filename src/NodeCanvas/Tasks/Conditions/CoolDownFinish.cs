/*
 * Reports whether the agent can use skillId: the common-attack id goes through the common attack
 * check, and any other id goes through the per-skill cast check.
 */
using X3.Data;
using X3.Network;
using GameLogic;
using Cylenex;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using X3.Character;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class CoolDownFinish : ConditionTask
	{
		public int skillId;


	    protected override bool OnCheck()
	    {
            if (skillId != Constants.CommonAttack)
            {
                return AgentOwner.SkillMgr.CanCastSkill(skillId);
            }
            else
            {
                return AgentOwner.SkillMgr.CanCommonAttack();
            }
	    }
	}
}
