// Stand-in for the NodeCanvas behaviour-tree library: a plain behaviour tree (sequence and selector over action and
// condition tasks) and BehaviourTreeOwner, the component on the agent's object that ticks the tree each frame under
// the player loop, with the Blackboard on the same object. When the root ends, the next frame starts it again.
using System.Collections.Generic;
using NodeCanvas.Framework;
using UnityEngine;

namespace NodeCanvas.BehaviourTrees
{
    public abstract class BTNode
    {
        public abstract Status Tick(Component agent, Blackboard blackboard);
    }

    public class ActionNode : BTNode
    {
        readonly ActionTask action;
        public ActionNode(ActionTask action) { this.action = action; }
        public override Status Tick(Component agent, Blackboard blackboard) { return action.Execute(agent, blackboard); }
    }

    public class ConditionNode : BTNode
    {
        readonly ConditionTask condition;
        public ConditionNode(ConditionTask condition) { this.condition = condition; }
        public override Status Tick(Component agent, Blackboard blackboard)
        {
            return condition.Check(agent, blackboard) ? Status.Success : Status.Failure;
        }
    }

    /// <summary>Sequencer (succeed == false) or Selector: ticks its children in order from the one left running,
    /// and ends at the first child that fails (sequencer) or succeeds (selector), or after the last.</summary>
    public abstract class BTComposite : BTNode
    {
        readonly List<BTNode> children = new List<BTNode>();
        readonly Status ender;
        int current;

        protected BTComposite(Status ender, BTNode[] children)
        {
            this.ender = ender;
            this.children.AddRange(children);
        }

        public override Status Tick(Component agent, Blackboard blackboard)
        {
            for (; current < children.Count; current++)
            {
                var status = children[current].Tick(agent, blackboard);
                if (status == Status.Running) return status;
                if (status == ender) { current = 0; return status; }
            }
            current = 0;
            return ender == Status.Failure ? Status.Success : Status.Failure;
        }
    }

    public class Sequencer : BTComposite
    {
        public Sequencer(params BTNode[] children) : base(Status.Failure, children) { }
    }

    public class Selector : BTComposite
    {
        public Selector(params BTNode[] children) : base(Status.Success, children) { }
    }

    public class BehaviourTreeOwner : MonoBehaviour
    {
        public BTNode root;
        /// <summary>The root's status after the last tick.</summary>
        public Status rootStatus = Status.Resting;

        protected virtual void Update()
        {
            if (root != null) rootStatus = root.Tick(this, GetComponent<Blackboard>());
        }
    }
}
