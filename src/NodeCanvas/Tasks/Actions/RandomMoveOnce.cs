/*
 * Asks the agent's mover for one random move within radius, which is 3 by default, and ends at
 * once.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class RandomMoveOnce : ActionTask
	{
        public float radius=3;
        protected override void OnExecute(){
			AgentOwner.AgentMove.RandomMove(radius);
			EndAction(true);
		}
	}
}
