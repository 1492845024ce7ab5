/*
 * True whenever the agent's skill manager finds any player target, meaning any state other than
 * NOTARGET.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using SkillEnum = X3Battle.SkillEnum;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class EnemyWithinSight : ConditionTask
	{

	    protected override bool OnCheck()
	    {
	        return AgentOwner.SkillMgr.HasSkillTarget(SkillEnum.ESkillTargetingType.PLAYER) != SkillEnum.ECastingSkillState.NOTARGET;
	    }
	}
}
