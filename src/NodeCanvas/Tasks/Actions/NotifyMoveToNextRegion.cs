/*
 * Orders the agent's formation toward region regionid, forces alert and ends at once, without
 * waiting for the move.
 */
using NodeCanvas.Framework;
using NodeCanvas.Framework.Internal;
using ParadoxNotion;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{

	[Category("WuLin")]
	public class NotifyMoveToNextRegion : ActionTask
	{
		public string regionid;
		protected override void OnExecute(){
			AgentOwner.Formation.FormationMoveToNextRegion(regionid);
			//强制警戒 默认警戒为免疫警戒
			AgentOwner.SetForceAlert();
			EndAction(true);
		}
	}
}
