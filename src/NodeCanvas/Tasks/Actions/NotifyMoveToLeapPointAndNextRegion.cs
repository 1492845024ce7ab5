/*
 * Logs a colored console line, orders the agent's formation toward leap point leapid and then
 * region regionid, forces the agent into alert, and ends without waiting for the move.
 */
using NodeCanvas.Framework;
using NodeCanvas.Framework.Internal;
using ParadoxNotion;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{

	[Category("WuLin")]
	public class NotifyMoveToLeapPointAndNextRegion : ActionTask
	{
		public int leapid;
		public string regionid;
		protected override void OnExecute(){
            Dbg.PrintConsoleLine("<color=#d60932ff>NotifyMoveToLeapPointAndNextRegion</color>");
            AgentOwner.Formation.FormationMoveToNextLeapPointAndNextRegion(leapid, regionid);
			AgentOwner.SetForceAlert();
			EndAction(true);
		}
	}
}
