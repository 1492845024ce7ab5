// The host's monster example (--example monster): the engine's part for a monster's behaviour tree. It loads the
// walk grid from the streaming assets (blockcfg/monster_example, 24 x 8 flat cells), sets up the ectype scene with a
// player hero, puts a monster with its blackboard, agent and tree far from its born position, has the player hit it
// at frame 60 (the battle's part: the hit flag on the blackboard), ticks the frames and prints what the tasks did.
using System;
using System.Linq;
using AStarPathfinding;
using Cylenex;
using GameLogic;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using NodeCanvas.Tasks.Actions;
using NodeCanvas.Tasks.Conditions;
using QUARANIA;
using UnityEngine;
using UnityEngine.StandIn;
using X3.Data;

static class MonsterExample
{
    public static int Run(int frames)
    {
        // A single terrain type with penalty coefficient 1 and smoothing off.
        var setting = new PathfindingSettingArg { terrainTypeCount = 1, penaltyCoefficientListList = new ushort[] { 1 }, allowSmoothListList = new bool[] { false }, typeCount = 1 };
        var arg = new GridLoaderArg { blockfileName = "blockcfg/monster_example", dynamicColliderFileName = "blockcfg/monster_example.colliders", hitTypeArray = new int[0], pathfindingSettingArg = setting };
        GridApi grid = null;
        // The grid arrives through the callback, which is the only place grid is set.
        GridLoader.LoadFile(new GameObject("Grid").AddComponent<MonoBehaviour>(), arg, api => grid = api);
        // Steps the player loop so the load can go on, up to 1000 times with a 1 ms pause each,
        // until the callback has run.
        for (int i = 0; i < 1000 && grid == null; i++) { Player.Step(); System.Threading.Thread.Sleep(1); }
        // Exit code 1 tells the host the example could not start.
        if (grid == null) { Console.Error.WriteLine("the walk grid did not load"); return 1; }
        Console.WriteLine("walk grid loaded: " + grid.scene.staticMap.TotalCubeCount + " cells");

        var born = new Vector3(2.5f, 1, 4.5f);
        var scene = new ENpcLevelScene();
        scene.BornPositions.Add(born);
        GFS.MainCity.CurrentScene = scene;
        var player = new Character { Id = 7, Position = new Vector3(18.5f, 1, 4.5f) };
        // Registers the player as a hero under Id 7 so the monster's tasks can find it as a
        // target.
        DataWorld.Instance.Heroes[player.Id] = new FightHero { actor = new Actor(1007, player) };

        var monster = new GameObject("Monster");
        monster.transform.position = new Vector3(21.5f, 1, 4.5f);
        var board = monster.AddComponent<Blackboard>();
        // Both variables exist before the tree runs, because its BeHit condition binds them by
        // name.
        board.AddVariable("beHitState", false);
        board.AddVariable("beHitCasterId", 0L);
        var agent = monster.AddComponent<MonsterAgent>();
        agent.AgentUpdate.BornPos = born;
        agent.actor = new FightMonster(2001, new Character { Id = 2001 });
        // The Selector tries its branches in order until one does not fail: answering a hit first,
        // then going home when far from the born position, then attacking an enemy in sight once
        // the common attack has cooled down, then a random step of radius 2 while auto-fighting.
        monster.AddComponent<MonsterBehaviorTree>().root = new Selector(
            new ConditionNode(new BeHit { beHitState = new BBParameter<bool> { name = "beHitState" }, beHitCasterId = new BBParameter<long> { name = "beHitCasterId" } }),
            new Sequencer(new ConditionNode(new FarAwayBornPos()), new ActionNode(new MoveToBornPos()), new ActionNode(new WaitFor { waittime = 1 })),
            new Sequencer(new ConditionNode(new EnemyWithinSight()), new ConditionNode(new CoolDownFinish { skillId = Constants.CommonAttack }),
                new ActionNode(new PlayAnim { anim = "attack" }), new ActionNode(new WaitFor { waittime = 1 })),
            new Sequencer(new ConditionNode(new AutoFightByTask()), new ActionNode(new RandomMoveOnce { radius = 2 }), new ActionNode(new WaitFor { waittime = 2 })));
        // The monster starts 19 units from its born position along x and 3 units from the player.
        Console.WriteLine("monster at " + agent.Position + ", born at " + born + "; player " + player.Id + " at " + player.Position);

        string last = null;
        for (int frame = 1; frame <= frames; frame++)
        {
            // The hit is set before this frame's step, so the frame-60 tick already sees it.
            if (frame == 60)
            {
                Console.WriteLine("frame 60: player " + player.Id + " hits the monster");
                board.GetVariable<bool>("beHitState").value = true;
                board.GetVariable<long>("beHitCasterId").value = player.Id;
            }
            Player.Step();
            // Sums up the monster's destination, animation, hate list, hit flag and latest
            // auto-fight update with how many there were.
            var now = "sent to " + (agent.AgentMove.Destination.HasValue ? agent.AgentMove.Destination.Value.ToString() : "nowhere")
                + ", plays " + (agent.Animation.Playing ?? "nothing")
                + ", hate [" + string.Join(" ", agent.AgentUpdate.HateList.Select(e => e.Target.Id + "=" + e.Hate + (e.IsAOI ? " AOI" : ""))) + "]"
                + ", hit flag " + board.GetVariable<bool>("beHitState").value
                + ", auto-fight updates " + (agent.Updates.Count == 0 ? "none" : agent.Updates.Last() + " x" + agent.Updates.Count);
            // Frames whose summary matches the last one print nothing.
            if (now != last) Console.WriteLine("frame " + frame + ": at " + agent.Position + ", " + now);
            last = now;
        }
        Console.WriteLine("frames: " + frames + "; monster at " + agent.Position);
        return 0;
    }
}
