/*
 * Ends with success as soon as it runs; its only step is EndAction(true).
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class OpenGate : ActionTask 
	{
		public string gateId;

		protected override void OnExecute(){
			EndAction(true);
		}
	}
}
