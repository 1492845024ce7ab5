/*
 * Stores the distance from the agent to a named point in sharedDistance; if there is no current
 * scene, it returns without ending.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using UnityEngine;

namespace NodeCanvas.Tasks.Actions
{
	[Category("WuLin")]
	public class GetPointDistance : ActionTask
	{
		public string piointId;
		public BBParameter<float> sharedDistance = 0;
		protected override void OnExecute(){
			EctypeScene scene = GFS.MainCity.IndexCurrentScene();
			if(scene == null)
			{
				return;
			}
			Vector3 targetPos = Vector3.zero;
			// The id "bornid_3" reads born position 3; a suffix that is not a number makes
			// int.Parse throw.
			if (piointId.StartsWith("bornid_"))
			{
				targetPos = scene.GetBornPos(int.Parse(piointId.Replace("bornid_", "")));
			}
			else
			{
				BaseRegion point = scene.GetPointById(piointId);
				// An unknown id leaves targetPos at zero, so the distance is measured from the
				// origin.
				if (point != null)
					targetPos = point.area.center;
			}
			sharedDistance.value = Vector3.Distance(AgentOwner.Position, targetPos);
			EndAction(true);
		}
	}
}
