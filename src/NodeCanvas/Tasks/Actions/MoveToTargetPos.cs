/*
 * Asks the agent to move to the point named by pointId and ends without waiting for arrival.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class MoveToTargetPos : ActionTask
	{
		public string pointId;

		protected override void OnExecute(){
			AgentOwner.MoveToTargetPos(pointId);
			EndAction(true);
		}
	}
}
