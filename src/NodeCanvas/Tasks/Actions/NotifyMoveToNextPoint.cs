/*
 * Orders the formation to point pointid and forces alert at once; the action ends only in the
 * callback, after the hate target is refreshed from AOI.
 */
using NodeCanvas.Framework;
using NodeCanvas.Framework.Internal;
using ParadoxNotion;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{

	[Category("WuLin")]
	public class NotifyMoveToNextPoint : ActionTask
	{
		public string pointid;
		protected override void OnExecute(){
			AgentOwner.Formation.FormationMoveToNextPoint(pointid,()=>{
                AgentOwner.MonsterBehaviorTree.UpdateHateTargetByAOI();
				EndAction(true);
			});
			AgentOwner.SetForceAlert();
		}
	}
}
