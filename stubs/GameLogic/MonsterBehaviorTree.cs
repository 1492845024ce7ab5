// Stand-in for the game's battle layer: the monster's behaviour tree, the library's tree owner on the monster's
// object, with the two members the tasks call on it.
using System.Linq;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;

namespace GameLogic
{
    public class MonsterBehaviorTree : BehaviourTreeOwner
    {
        /// <summary>The tree's blackboard variable of that name, or null.</summary>
        public Variable<T> GetBlackboardVariable<T>(string name) { return GetComponent<Blackboard>().GetVariable<T>(name); }

        /// <summary>Makes the monster's target the hate entry of the area of interest with the most hate, if any.</summary>
        public void UpdateHateTargetByAOI()
        {
            var update = GetComponent<MonsterAgent>().AgentUpdate;
            var top = update.HateList.Where(e => e.IsAOI).OrderByDescending(e => e.Hate).FirstOrDefault();
            if (top != null) update.Target = top;
        }
    }
}
