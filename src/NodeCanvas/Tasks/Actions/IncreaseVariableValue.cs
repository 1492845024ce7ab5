/*
 * Adds value to the shared integer and ends at once; a negative value lowers it.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class IncreaseVariableValue : ActionTask 
	{
		public BBParameter<int> sharedVariable;
		public int value ;

		protected override void OnExecute(){
			sharedVariable.value += value;
			EndAction(true);
		}
	}
}
