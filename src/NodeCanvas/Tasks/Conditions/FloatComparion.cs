/*
 * Compares two blackboard floats with the chosen operation, with float1 on the left, so float1 2
 * and float2 3 with LessThan give true.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class FloatComparion : ConditionTask {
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
		public BBParameter<float> float1;
		public BBParameter<float> float2;


		protected override bool OnCheck(){
			if(float1.value == null || float2.value == null){
				return false;
			}
			switch (operation) {
			case Operation.LessThan:
				return float1.value < float2.value;
			case Operation.LessThanOrEqualTo:
				return float1.value <= float2.value;
			case Operation.EqualTo:
				// Equality is exact, with no tolerance, so values that differ in the last bit
				// count as unequal.
				return float1.value == float2.value;
			case Operation.NotEqualTo:
				return float1.value != float2.value;
			case Operation.GreaterThanOrEqualTo:
				return float1.value >= float2.value;
			case Operation.GreaterThan:
				return float1.value > float2.value;
				
			}
			// Any operation value outside the enum returns false.
			return false;
		}
	}
}
