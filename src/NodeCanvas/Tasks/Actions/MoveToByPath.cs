/*
 * Sends the SyncRPCMoveToByPath RPC with pathId from the agent and ends at once, without waiting
 * for the move to finish.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;
using X3.Character;
using X3.Data;
using GameLogic;


namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class MoveToByPath : ActionTask 
	{
		public string pathId;

		protected override void OnExecute()
		{
			AgentOwner.RPC("SyncRPCMoveToByPath",pathId);
			EndAction(true);
		}
	}
}
