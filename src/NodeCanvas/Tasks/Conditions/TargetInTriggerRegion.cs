/*
 * Looks up the target hero and the current ectype scene's fight region named triggerRegionId, and
 * returns whether the scene counts that hero as inside the region.
 */
using NodeCanvas.Framework;
using ParadoxNotion.Design;
using GameLogic;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class TargetInTriggerRegion : ConditionTask
	{
		public string triggerRegionId;
		public BBParameter<long> targetHeroId;

		protected override bool OnCheck() {
			Framework.Character character = FightRegionCacheHelper.GetHeroById(targetHeroId.value);
            EctypeScene ectScene = GFS.MainCity.IndexCurrentEctypeScene();
			GridRegion gridRegion = ectScene.scene.GetFightRegionByName(triggerRegionId);
			return ectScene.scene.IsInFightRegion(gridRegion, character);
		}
	}
}
