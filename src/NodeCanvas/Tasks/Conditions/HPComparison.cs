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

		/// <summary>
		/// Compares current HP on the left against the fixed value on the right; e.g. LessThan 100
		/// passes at 80 HP.
		/// </summary>
		protected override bool OnCheck(){
			int hp1 = 0;
			int hp2 = 0;
			hp2 = value;
			hp1 = AgentOwner.Attribute.GetAttr (HeroAttrIndex.HP);
			switch (operation) {
			case Operation.LessThan:
				return hp1 < hp2;
			case Operation.LessThanOrEqualTo:
				return hp1 <= hp2;
			case Operation.EqualTo:
				return hp1 == hp2;
			case Operation.NotEqualTo:
				return hp1 != hp2;
			case Operation.GreaterThanOrEqualTo:
				return hp1 >= hp2;
			case Operation.GreaterThan:
				return hp1 > hp2;

			}
			// An operation outside the enum falls through to false.
			return false;
		}
	}
}
