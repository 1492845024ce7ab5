/*
 * Handles a pending hit by adding the attacker to the agent's hate list and flagging related
 * state. It always returns false, so it works only through these side effects.
 */
using X3.Data;
using GameLogic;
using NodeCanvas.Framework;
using ParadoxNotion.Design;

namespace NodeCanvas.Tasks.Conditions
{

    [Category("WuLin")]
    public class BeHit : ConditionTask
    {
        public BBParameter<bool> beHitState;
        public BBParameter<long> beHitCasterId;
        public BBParameter<long> fightState;
        protected override bool OnCheck()
        {
	        if (beHitState != null && beHitState.value) {
		        // The flag is cleared first so that each hit is handled only once.
		        beHitState.value = false;
		        var hero = DataWorld.Instance.GetHero(beHitCasterId.value);
		        if (hero != null) {
			        Framework.Character target = hero.actor.GetUnit();
			        // The attacker is added to the hate list with the value 100, and its entry is
			        // then looked up by its data id.
			        AgentOwner.AgentUpdate.AddToHateList(target, 100);
			        long atkerid = hero.actor.AgentMediator.Dataid;
			        var hateEntry = AgentOwner.AgentUpdate.QueryInHateList(atkerid);
			        //获取伤害来源得到该个体的仇恨数据 
			        //如果该个体是采集物
			        var monster = AgentOwner.actor as FightMonster;
			        if (monster != null) {
				        var collectSubGraph = monster.SubGraph.GetSubGraphByName("Collect");
				        // Only owners that are a FightMonster with a subgraph named Collect get
				        // IsDamaged set.
				        if (collectSubGraph != null) collectSubGraph.Set((int) MonsterSubGraphDataKeys.IsDamaged, true);
			        }
			        EctypeScene scene = GFS.MainCity.IndexCurrentEctypeScene();
			        //如果是玩家攻击 标为AOI 
			        if (scene is ENpcLevelScene) hateEntry.IsAOI = true;
		        }
	        }

	        return false;
        }
    }
}
