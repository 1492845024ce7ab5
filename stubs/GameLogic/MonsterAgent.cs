// Stand-in for the game's battle layer: the monster agent, the component on a monster's object beside its behaviour
// tree that every task reaches through AgentOwner. It holds the monster's state (position and born position, AI state
// and hate list, skills, attributes, the moves it was sent on, the RPCs it sent) and answers from it; it walks in a
// straight line toward where it is sent; nothing is drawn, animated or sent over a network.
using System;
using System.Collections.Generic;
using NodeCanvas.Framework;
using UnityEngine;
using X3.Data;
using X3Battle;

namespace NodeCanvas.Framework
{
    // The game's addition to the library's Task: the monster agent of the object the task runs on.
    public abstract partial class Task
    {
        protected GameLogic.MonsterAgent AgentOwner { get { return agent.GetComponent<GameLogic.MonsterAgent>(); } }
    }
}

namespace GameLogic
{
    public class MonsterAgent : MonoBehaviour
    {
        public readonly AgentUpdate AgentUpdate = new AgentUpdate();
        public readonly AgentMove AgentMove;
        public readonly Formation Formation;
        public readonly SkillManager SkillMgr;
        public readonly HeroAttribute Attribute = new HeroAttribute();
        public readonly AgentAnimation Animation = new AgentAnimation();
        /// <summary>The monster as a fighter (a FightMonster).</summary>
        public Actor actor;
        public bool ForceAlert, Radar;
        /// <summary>The per-state updates that ran, in order.</summary>
        public readonly List<Moster.State> Updates = new List<Moster.State>();
        /// <summary>The remote calls sent, as the method's name and its arguments (kept, not sent).</summary>
        public readonly List<KeyValuePair<string, object[]>> Rpcs = new List<KeyValuePair<string, object[]>>();

        public MonsterAgent()
        {
            AgentMove = new AgentMove(this);
            Formation = new Formation(this);
            SkillMgr = new SkillManager(this);
        }

        public Vector3 Position { get { return transform.position; } }
        public MonsterBehaviorTree MonsterBehaviorTree { get { return GetComponent<MonsterBehaviorTree>(); } }
        /// <summary>The board of the monster's tree.</summary>
        public MonsterBehaviorTree Borad { get { return MonsterBehaviorTree; } }

        public void MoveToBornPos() { AgentMove.MoveTo(AgentUpdate.BornPos, null); }

        /// <summary>Sends to the current ectype scene's point of that id; nowhere when there is none.</summary>
        public void MoveToTargetPos(string pointId)
        {
            var point = GFS.MainCity.IndexCurrentEctypeScene().GetPointById(pointId);
            if (point != null) AgentMove.MoveTo(point.area.center, null);
        }

        public void RPC(string method, params object[] args) { Rpcs.Add(new KeyValuePair<string, object[]>(method, args)); }

        public void SetForceAlert() { ForceAlert = true; }
        public void SwitchOnRadar() { Radar = true; }
        public void SwitchOffRadar() { Radar = false; }

        /// <summary>Turns (about the vertical axis) toward the hate target, if any.</summary>
        public void LookAtTarget()
        {
            if (AgentUpdate.Target == null) return;
            var at = AgentUpdate.Target.Target.Position;
            transform.LookAt(new Vector3(at.x, Position.y, at.z));
        }

        public void UpdateOnSearch() { Updates.Add(Moster.State.Search); }
        public void UpdateOnWalk() { Updates.Add(Moster.State.Walk); }
        public void UpdateOnRun() { Updates.Add(Moster.State.Run); }
        public void UpdateOnAttack() { Updates.Add(Moster.State.Attack); }
        public void UpdateOnDie() { Updates.Add(Moster.State.Die); }

        void Update() { AgentMove.Step(Time.deltaTime); }
    }

    /// <summary>The monster's AI state: its state, born position and hate list.</summary>
    public class AgentUpdate
    {
        public Moster.State State;
        public Vector3 BornPos;
        public readonly List<HateEntry> HateList = new List<HateEntry>();
        /// <summary>The entry the monster fights (set from the AOI entries).</summary>
        public HateEntry Target;
        /// <summary>The hero and skill of the last MoveToUntilCanAtk.</summary>
        public long ChaseHeroId, ChaseSkillId;

        /// <summary>Adds hate toward the character, making its entry when it has none.</summary>
        public void AddToHateList(NodeCanvas.Framework.Character target, int hate)
        {
            if (target == null) return;
            var entry = QueryInHateList(target.Id);
            if (entry == null) HateList.Add(entry = new HateEntry { Target = target });
            entry.Hate += hate;
        }

        public HateEntry QueryInHateList(long id) { return HateList.Find(e => e.Target.Id == id); }

        public void MoveToUntilCanAtk(long targetHeroId, long castSkillId)
        {
            ChaseHeroId = targetHeroId;
            ChaseSkillId = castSkillId;
        }
    }

    public class HateEntry
    {
        public NodeCanvas.Framework.Character Target;
        public int Hate;
        /// <summary>Hate from a player (counted in the area of interest).</summary>
        public bool IsAOI;
    }

    /// <summary>Where the monster is sent; it walks there in a straight line at Speed, then calls back.</summary>
    public class AgentMove
    {
        public float Speed = 4f;
        public Vector3? Destination;
        Action arrived;
        readonly MonsterAgent agent;

        internal AgentMove(MonsterAgent agent) { this.agent = agent; }

        internal void MoveTo(Vector3 destination, Action arrived)
        {
            Destination = destination;
            this.arrived = arrived;
        }

        /// <summary>Sends the monster to a random spot within radius of its born position.</summary>
        public void RandomMove(float radius)
        {
            float angle = UnityEngine.Random.Range(0f, 2 * Mathf.PI), distance = UnityEngine.Random.Range(0f, radius);
            MoveTo(agent.AgentUpdate.BornPos + new Vector3(Mathf.Cos(angle), 0, Mathf.Sin(angle)) * distance, null);
        }

        internal void Step(float deltaTime)
        {
            if (Destination == null) return;
            var to = Destination.Value - agent.transform.position;
            if (to.magnitude > Speed * deltaTime) { agent.transform.position += to.normalized * Speed * deltaTime; return; }
            agent.transform.position = Destination.Value;
            Destination = null;
            var done = arrived;
            arrived = null;
            if (done != null) done();
        }
    }

    /// <summary>The monster's formation (here the monster alone): moves to the ectype scene's points and regions.</summary>
    public class Formation
    {
        public int LeapPoint;
        readonly MonsterAgent agent;

        internal Formation(MonsterAgent agent) { this.agent = agent; }

        public void FormationMoveToNextPoint(string pointId, Action arrived)
        {
            var point = GFS.MainCity.IndexCurrentEctypeScene().GetPointById(pointId);
            if (point != null) agent.AgentMove.MoveTo(point.area.center, arrived);
        }

        public void FormationMoveToNextRegion(string regionId)
        {
            var region = GFS.MainCity.IndexCurrentEctypeScene().scene.GetFightRegionByName(regionId);
            if (region != null) agent.AgentMove.MoveTo(region.area.center, null);
        }

        public void FormationMoveToNextLeapPointAndNextRegion(int leapId, string regionId)
        {
            LeapPoint = leapId;
            FormationMoveToNextRegion(regionId);
        }
    }

    /// <summary>What the monster plays (nothing is animated).</summary>
    public class AgentAnimation
    {
        public string Playing;
        public void Play(string anim) { Playing = anim; }
    }
}
