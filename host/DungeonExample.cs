// The host's dungeon example (--example dungeon): the battle's part for a dungeon's tree. It sets up a resident ectype
// scene with its script, a point and a fight region, the plot manager with a monster group's count and a monster by
// config id, and a monster leading its formation with a tree of the project's dungeon tasks; ticks the frames given
// and prints what each task did as it ends. When the tree ends it starts again on the next frame.
using System;
using GameLogic;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using NodeCanvas.Tasks.Actions;
using NodeCanvas.Tasks.Conditions;
using UnityEngine;
using UnityEngine.StandIn;

static class DungeonExample
{
    public static int Run(int frames)
    {
        var scene = new PResidentEctypeScene { ektScript = new EctypeScript() };
        scene.Points["p1"] = new BaseRegion { area = new Bounds(new Vector3(8, 1, 2), new Vector3(2, 2, 2)) };
        scene.scene.Regions["r1"] = new GridRegion { area = new Bounds(new Vector3(14, 1, 2), new Vector3(4, 2, 4)) };
        GFS.MainCity.CurrentScene = scene;
        var plot = new GameObject("Plot").AddComponent<PlotManger>();
        plot.CountByGroupName["wolves"] = 3;
        plot.HeroIdByConfigId[300] = 2002;

        var leader = new GameObject("Leader");
        leader.transform.position = new Vector3(2, 1, 2);
        var board = leader.AddComponent<Blackboard>();
        var agent = leader.AddComponent<MonsterAgent>();
        agent.actor = new FightMonster(2001, new Character { Id = 2001 });
        var tree = leader.AddComponent<MonsterBehaviorTree>();
        Func<string> report = () => "the plot got \"" + plot.Reports[plot.Reports.Count - 1] + "\"";
        tree.root = new Sequencer(
            Told(new NotifyOneEctypeNodeStart { nodeindex = 1 }, report),
            Told(new NotifyOneGroupMonsterStart { nodeindex = 1, groupindex = 1, groupname = "wolves" }, report),
            Told(new GetMonsterCountByGroupName { groupName = "wolves", groupCount = new BBParameter<int> { name = "wolves" } },
                () => "wolves = " + board.GetVariable<int>("wolves").value),
            Told(new SendEctypeEvent { name = "beacon", value = 1 }, () => "beacon = 1 sent to the ectype script"),
            new Told("CheckEctypeEvent beacon = 1", new ConditionNode(new CheckEctypeEvent { name = "beacon", value = 1 }), null),
            Told(new OpenGate { gateId = "gate1" }, null),
            Told(new OpenLeapPoint { leapPointId = 2 }, report),
            Told(new NotifyMoveToNextPoint { pointid = "p1" }, () => "the formation is at " + agent.Position + ", force alert " + agent.ForceAlert),
            Told(new NotifyMoveToNextRegion { regionid = "r1" }, () => "the formation is sent to " + agent.AgentMove.Destination),
            Told(new GetMonsterByCfgID { configId = 300, targetHeroId = new BBParameter<long> { name = "boss" } },
                () => "boss = " + board.GetVariable<long>("boss").value),
            Told(new WaitFor { waittime = 1 }, () => "the formation is at " + agent.Position),
            Told(new NotifyOneGroupMonsterEnd { nodeindex = 1, groupindex = 1, groupname = "wolves" }, report),
            Told(new NotifyOneEctypeNodeEnd { nodeindex = 1 }, report));
        Console.WriteLine("leader at " + agent.Position + "; point p1 at " + scene.Points["p1"].area.center + ", region r1 at " + scene.scene.Regions["r1"].area.center);

        for (int frame = 1; frame <= frames; frame++)
        {
            Player.Step();
            if (tree.rootStatus != Status.Running) Console.WriteLine("frame " + frame + ": the tree ended, " + tree.rootStatus);
        }
        Console.WriteLine("frames: " + frames + "; leader at " + agent.Position);
        return 0;
    }

    static BTNode Told(ActionTask task, Func<string> what) { return new Told(task.GetType().Name, new ActionNode(task), what); }
}

// A node of the example's tree that prints when its task starts running and what it did when it ends.
class Told : BTNode
{
    readonly string name;
    readonly BTNode node;
    readonly Func<string> what;
    bool running;

    public Told(string name, BTNode node, Func<string> what)
    {
        this.name = name;
        this.node = node;
        this.what = what;
    }

    public override Status Tick(Component agent, Blackboard blackboard)
    {
        var status = node.Tick(agent, blackboard);
        if (status != Status.Running || !running)
            Console.WriteLine("frame " + Time.frameCount + ": " + name + " " + status + (status != Status.Running && what != null ? ", " + what() : ""));
        running = status == Status.Running;
        return status;
    }
}
