// Stand-in for the game's battle layer: the fighters (a hero, a monster and the actor behind each), the monster's
// sub-graphs, and FightRegionCacheHelper, which finds a hero's unit by id among the heroes of X3.Data.DataWorld.
using System.Collections.Generic;
using NodeCanvas.Framework;
using X3.Data;

namespace GameLogic
{
    public class ActorInfo { public long GenID; }

    public class AgentMediator { public long Dataid; }

    /// <summary>A fighter in the ectype: its generated id, its data id and its unit in the world.</summary>
    public class Actor
    {
        public readonly ActorInfo ActorInfo;
        public readonly AgentMediator AgentMediator;
        readonly Character unit;

        public Actor(long genId, Character unit)
        {
            this.unit = unit;
            ActorInfo = new ActorInfo { GenID = genId };
            AgentMediator = new AgentMediator { Dataid = unit.Id };
        }

        public Character GetUnit() { return unit; }
    }

    public class FightHero { public Actor actor; }

    public class FightMonster : Actor
    {
        public readonly SubGraph SubGraph = new SubGraph();
        public FightMonster(long genId, Character unit) : base(genId, unit) { }
    }

    public enum MonsterSubGraphDataKeys { IsDamaged }

    /// <summary>A monster's sub-graphs by name, each with its data by key.</summary>
    public class SubGraph
    {
        public readonly Dictionary<string, SubGraph> Graphs = new Dictionary<string, SubGraph>();
        public readonly Dictionary<int, object> Data = new Dictionary<int, object>();

        public SubGraph GetSubGraphByName(string name)
        {
            SubGraph graph;
            return Graphs.TryGetValue(name, out graph) ? graph : null;
        }

        public void Set(int key, object value) { Data[key] = value; }
    }

    public static class FightRegionCacheHelper
    {
        public static Character GetHeroById(long id)
        {
            var hero = DataWorld.Instance.GetHero(id);
            return hero != null ? hero.actor.GetUnit() : null;
        }
    }
}
