/*
 * Tells the agent to move to its born position and ends at once, without waiting for arrival.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class MoveToBornPos : ActionTask
	{

		protected override void OnExecute(){
			AgentOwner.MoveToBornPos();
			EndAction(true);
		}
	}
}
