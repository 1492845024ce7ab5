/*
 * True only when the target hero is found and reports itself dead, so a missing hero counts as not
 * dead. OnInit returns null, which signals that initialization succeeded.
 */
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Conditions
{
	[Category("WuLin")]
	public class TargetIsDead : ConditionTask
	{
		public BBParameter<long> targetHeroId;
	    protected override bool OnCheck()
	    {
		    Framework.Character fightHero = FightRegionCacheHelper.GetHeroById(targetHeroId.value);
			return fightHero != null && fightHero.IsDie();
		}

		protected override string OnInit() {
			return null;
		}
	}
}
