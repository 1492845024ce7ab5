/*
 * Compares two blackboard integers with the chosen operation, with integer1 on the left, so 5 and
 * 5 give true for EqualTo and LessThanOrEqualTo but false for LessThan.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class IntComparison : ConditionTask {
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
		/// <summary>
		/// Either side can be bound to a blackboard variable, such as one that
		/// IncreaseVariableValue updates.
		/// </summary>
		public BBParameter<int> integer1;
		public BBParameter<int> integer2;

		protected override bool OnCheck(){
			if(integer1.value == null || integer2.value == null){
				return false;
			}
			switch (operation) {
			case Operation.LessThan:
				return integer1.value < integer2.value;
			case Operation.LessThanOrEqualTo:
				return integer1.value <= integer2.value;
			case Operation.EqualTo:
				return integer1.value == integer2.value;
			case Operation.NotEqualTo:
				return integer1.value != integer2.value;
			case Operation.GreaterThanOrEqualTo:
				return integer1.value >= integer2.value;
			case Operation.GreaterThan:
				return integer1.value > integer2.value;
				
			}
			// Any operation value outside the enum returns false.
			return false;
		}
	}
}
