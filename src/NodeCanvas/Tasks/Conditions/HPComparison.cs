/*
 * Compares the agent's current HP attribute with the fixed value using the chosen operation: HP 40
 * against 50 is true for LessThan and false for GreaterThanOrEqualTo.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using X3Battle;
using SkillEnum = X3Battle.SkillEnum;
using HeroEnum = X3Battle.HeroEnum;
using CharacterEnum = X3Battle.CharacterEnum;
using HeroAttrIndex = X3.Data.HeroAttrIndex;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class HPComparison : ConditionTask 
	{
		public enum Operation
		{
			LessThan,
			LessThanOrEqualTo,
			EqualTo,
			NotEqualTo,
			GreaterThanOrEqualTo,
			GreaterThan
		}

		public Operation operation;
		public int value;

		protected override bool OnCheck(){
			// HP is read on every check, so the result can change between ticks.
			int currentHp = AgentOwner.Attribute.GetAttr (HeroAttrIndex.HP);
			int threshold = value;
			switch (operation) {
			case Operation.LessThan:
				return currentHp < threshold;
			case Operation.LessThanOrEqualTo:
				return currentHp <= threshold;
			case Operation.EqualTo:
				return currentHp == threshold;
			case Operation.NotEqualTo:
				return currentHp != threshold;
			case Operation.GreaterThanOrEqualTo:
				return currentHp >= threshold;
			case Operation.GreaterThan:
				return currentHp > threshold;

			}
			// Any operation value outside the enum returns false.
			return false;
		}
	}
}
