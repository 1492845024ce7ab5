/*
 * Sets up one monster per test. The constructor resets the player loop and makes the current scene
 * an ENpcLevelScene. It creates a fresh DataWorld holding hero 7 at x 6.5, and a monster at x 3.5
 * with a Blackboard, a MonsterAgent with born position and FightMonster actor, and a
 * MonsterBehaviorTree. Tick with a node replaces the tree's root, steps one frame and returns the
 * root status. Plain Tick steps again with the same root, so task and blackboard state carry over
 * between calls. Dispose unloads any walk grid and resets the loop.
 */
using System;
using System.IO;
using AStarPathfinding;
using GameLogic;
using ICSharpCode.SharpZipLib.Zip;
using NodeCanvas.BehaviourTrees;
using NodeCanvas.Framework;
using NodeCanvas.Tasks.Actions;
using NodeCanvas.Tasks.Conditions;
using QUARANIA;
using UnityEngine;
using UnityEngine.StandIn;
using X3.Data;
using Xunit;

// The behaviour-tree tasks of src/NodeCanvas as a monster's tree runs them: a monster object with its blackboard,
// agent and tree, ticked under the player loop.
public class NodeCanvasTests : IDisposable
{
    /// <summary>
    /// Born position, monster and player share one row at x 2.5, 3.5 and 6.5, so the player starts
    /// 3 from the monster. The half values are cell centres on the grid LoadGrid builds.
    /// </summary>
    static readonly Vector3 Born = new Vector3(2.5f, 1, 1.5f);
    readonly Blackboard board;
    readonly MonsterAgent agent;
    readonly MonsterBehaviorTree tree;
    readonly Character player = new Character { Id = 7, Position = new Vector3(6.5f, 1, 1.5f) };

    public NodeCanvasTests()
    {
        Player.Reset();
        GFS.MainCity = new MainCity { CurrentScene = new ENpcLevelScene() };
        DataWorld.Instance = new DataWorld();
        // The hero is keyed by the player's Id, so tasks that look up a caster or target by id
        // find this player.
        DataWorld.Instance.Heroes[player.Id] = new FightHero { actor = new Actor(1007, player) };
        var monster = new GameObject("Monster");
        monster.transform.position = new Vector3(3.5f, 1, 1.5f);
        board = monster.AddComponent<Blackboard>();
        agent = monster.AddComponent<MonsterAgent>();
        agent.AgentUpdate.BornPos = Born;
        agent.actor = new FightMonster(2001, new Character { Id = 2001 });
        tree = monster.AddComponent<MonsterBehaviorTree>();
    }

    public void Dispose()
    {
        // UnloadGrid and colliderMap are static and would otherwise remain for the next test.
        GridLoader.UnloadGrid();
        GridLoader.colliderMap = null;
        Player.Reset();
    }

    /// <summary>
    /// The parameter carries only a name, so it refers to the blackboard variable of that name. The
    /// tests read results back from the blackboard.
    /// </summary>
    static BBParameter<T> Bound<T>(string name) { return new BBParameter<T> { name = name }; }
    static BTNode Act(ActionTask task) { return new ActionNode(task); }
    static BTNode If(ConditionTask task) { return new ConditionNode(task); }

    /// <summary>
    /// The new root runs on the stepped frame, and the status returned is the one that frame
    /// produced.
    /// </summary>
    Status Tick(BTNode root)
    {
        tree.root = root;
        Player.Step();
        return tree.rootStatus;
    }

    Status Tick() { Player.Step(); return tree.rootStatus; }

    // ---- monster AI ----

    [Fact]
    public void BeHitAddsTheCasterToTheHateListOnceAndConsumesTheFlag()
    {
        var collect = new SubGraph();
        ((FightMonster)agent.actor).SubGraph.Graphs["Collect"] = collect;
        board.AddVariable("beHit", true);
        board.AddVariable("caster", player.Id);
        var root = new Selector(If(new BeHit { beHitState = Bound<bool>("beHit"), beHitCasterId = Bound<long>("caster") }), Act(new MoveToBornPos()));

        Assert.Equal(Status.Success, Tick(root));   // BeHit fails, so the selector goes on
        // The hit flag is reset to false once consumed, so the next tick with an unchanged flag
        // adds no hate.
        Assert.False(board.GetVariable<bool>("beHit").value);
        var entry = Assert.Single(agent.AgentUpdate.HateList);
        Assert.Same(player, entry.Target);
        // One hit adds 100 hate. A second hit below raises the same entry to 200 rather than
        // adding another entry.
        Assert.Equal(100, entry.Hate);
        Assert.True(entry.IsAOI);   // a hit in an NPC level counts in the area of interest
        Assert.Equal(true, collect.Data[(int)MonsterSubGraphDataKeys.IsDamaged]);

        // With the flag already cleared, ticking again leaves the hate at 100.
        Tick();
        Assert.Equal(100, agent.AgentUpdate.HateList[0].Hate);
        board.GetVariable<bool>("beHit").value = true;
        // The second hit comes in a PResidentEctypeScene and still adds to the existing entry.
        GFS.MainCity.CurrentScene = new PResidentEctypeScene();
        Tick();
        Assert.Equal(200, agent.AgentUpdate.HateList[0].Hate);
    }

    [Fact]
    public void AutoFightRunsTheUpdateOfTheAgentsState()
    {
        // AutoFightByTask runs as a condition, and the agent records in Updates each state it
        // updated.
        tree.root = If(new AutoFightByTask());
        agent.AgentUpdate.State = Moster.State.Run;
        Assert.Equal(Status.Success, Tick());
        agent.AgentUpdate.State = Moster.State.Die;
        Tick();
        agent.AgentUpdate.State = Moster.State.Search;
        Tick();
        // There is one update per tick, in the order the states were set, including Die.
        Assert.Equal(new[] { Moster.State.Run, Moster.State.Die, Moster.State.Search }, agent.Updates);
    }

    [Fact]
    public void CoolDownAndSightChecksReadTheSkillManager()
    {
        // Skill 5 is ready at 0.5 s and the common attack at 0.2 s, in seconds of the loop's
        // clock.
        agent.SkillMgr.CoolDownEnds[5] = 0.5f;
        agent.SkillMgr.CommonAttackReadyAt = 0.2f;
        var skill = If(new CoolDownFinish { skillId = 5 });
        var common = If(new CoolDownFinish { skillId = Cylenex.Constants.CommonAttack });
        Assert.Equal(Status.Failure, Tick(skill));
        Assert.Equal(Status.Failure, Tick(common));
        for (int i = 0; i < 6; i++) Player.Step();   // 0.3 s: the common attack is ready, the skill is not
        // The two earlier ticks, six steps and this tick make nine frames of 1/30 s, which is 0.3
        // s: past 0.2 but short of 0.5.
        Assert.Equal(Status.Success, Tick(common));
        Assert.Equal(Status.Failure, Tick(skill));

        var sight = If(new EnemyWithinSight());
        Assert.Equal(Status.Success, Tick(sight));   // the player 3 away, sight 8
        // At x 12.5 the player is 9 from the monster at 3.5, beyond its sight of 8.
        player.Position = new Vector3(12.5f, 1, 1.5f);
        Assert.Equal(Status.Failure, Tick(sight));
    }

    [Fact]
    public void HPComparisonReadsTheHPAttribute()
    {
        // With HP at 80, LessThan 100 and EqualTo 80 hold. GreaterThanOrEqualTo 100 fails until HP
        // becomes 100.
        agent.Attribute.Values[HeroAttrIndex.HP] = 80;
        Assert.Equal(Status.Success, Tick(If(new HPComparison { operation = HPComparison.Operation.LessThan, value = 100 })));
        Assert.Equal(Status.Failure, Tick(If(new HPComparison { operation = HPComparison.Operation.GreaterThanOrEqualTo, value = 100 })));
        Assert.Equal(Status.Success, Tick(If(new HPComparison { operation = HPComparison.Operation.EqualTo, value = 80 })));
        agent.Attribute.Values[HeroAttrIndex.HP] = 100;
        Assert.Equal(Status.Success, Tick(If(new HPComparison { operation = HPComparison.Operation.GreaterThanOrEqualTo, value = 100 })));
    }

    [Fact]
    public void FarFromBornPositionIsAPathOfMoreThan15PointsOnTheWalkGrid()
    {
        // The grid is a 24 by 3 strip, so x covers cells 0 to 23 and x 30.5 lies off it.
        LoadGrid(24, 3);
        var far = If(new FarAwayBornPos());
        agent.transform.position = new Vector3(21.5f, 1, 1.5f);   // 19 cells along the strip
        // From the born cell 2, cell 21 is 19 cells away, above 15. Cell 14 is 12 away, below it.
        // A position with no path counts as not far.
        Assert.Equal(Status.Success, Tick(far));
        agent.transform.position = new Vector3(14.5f, 1, 1.5f);   // 12 cells
        Assert.Equal(Status.Failure, Tick(far));
        agent.transform.position = new Vector3(30.5f, 1, 1.5f);   // off the grid: no path
        Assert.Equal(Status.Failure, Tick(far));
    }

    [Fact]
    public void MoveRandomMoveAndPlayAnimEndAtOnce()
    {
        // The monster is at 12.5 and the player at 6.5, so facing the player means a forward
        // pointing toward negative x.
        agent.AgentUpdate.Target = new HateEntry { Target = player };
        agent.transform.position = new Vector3(12.5f, 1, 1.5f);
        // MoveToBornPos only sets the destination and succeeds in the same frame, so the sequence
        // reaches PlayAnim on that tick.
        Assert.Equal(Status.Success, Tick(new Sequencer(Act(new MoveToBornPos()), Act(new PlayAnim { anim = "roar" }))));
        Assert.Equal(Born, agent.AgentMove.Destination);
        Assert.True(agent.Position.x > 12f);   // sent, not arrived
        Assert.Equal("roar", agent.Animation.Playing);
        Assert.True(agent.transform.forward.x < -0.99f);   // turned toward the player

        // The random destination is taken within the radius of the born position, not of the
        // monster's current spot.
        Assert.Equal(Status.Success, Tick(Act(new RandomMoveOnce { radius = 2 })));
        var to = agent.AgentMove.Destination.Value;
        Assert.True(Vector3.Distance(to, Born) <= 2f);
    }

    [Fact]
    public void MoveToNextPointRunsUntilTheFormationArrivesThenTakesTheAOITarget()
    {
        var scene = GFS.MainCity.CurrentScene;
        // The point's area is a unit box centred at x 5.5, two cells from the monster at 3.5.
        scene.Points["p1"] = new BaseRegion { area = new Bounds(new Vector3(5.5f, 1, 1.5f), Vector3.one) };
        agent.AgentUpdate.AddToHateList(player, 10);
        agent.AgentUpdate.HateList[0].IsAOI = true;
        // While the formation moves, the task keeps running; it sets ForceAlert and clears the
        // current target.
        Assert.Equal(Status.Running, Tick(Act(new NotifyMoveToNextPoint { pointid = "p1" })));
        Assert.True(agent.ForceAlert);
        Assert.Null(agent.AgentUpdate.Target);
        // Ticks until the root stops Running, capped at 60 frames so a move that never arrives
        // fails the assertion instead of looping.
        for (int i = 0; i < 60 && tree.rootStatus == Status.Running; i++) Tick();
        Assert.Equal(Status.Success, tree.rootStatus);
        Assert.Equal(new Vector3(5.5f, 1, 1.5f), agent.Position);
        // On arrival, the target becomes the hate entry marked in the area of interest.
        Assert.Same(player, agent.AgentUpdate.Target.Target);
    }

    // ---- dungeon and plot ----

    [Fact]
    public void NodeAndGroupStartAndEndAreReportedToThePlotManager()
    {
        // The plot manager records each notification in Reports as its name and arguments
        // separated by spaces.
        var plot = new GameObject("Plot").AddComponent<PlotManger>();
        Assert.Equal(Status.Success, Tick(new Sequencer(
            Act(new NotifyOneEctypeNodeStart { nodeindex = 1 }),
            Act(new NotifyOneGroupMonsterStart { nodeindex = 1, groupindex = 2, groupname = "wolves" }),
            Act(new NotifyOneGroupMonsterEnd { nodeindex = 1, groupindex = 2, groupname = "wolves" }),
            Act(new NotifyOneEctypeNodeEnd { nodeindex = 1 }))));
        Assert.Equal(new[] { "NodeStart 1", "GroupMonsterStart 1 2 wolves", "GroupMonsterEnd 1 2 wolves", "NodeEnd 1" }, plot.Reports);
    }

    [Fact]
    public void MonsterCountByGroupAndMonsterByConfigIdLandInTheBlackboard()
    {
        // This is a factory, so each Tick gets a fresh sequence of new task instances.
        Func<BTNode> root = () => new Sequencer(
            Act(new GetMonsterCountByGroupName { groupName = "wolves", groupCount = Bound<int>("count") }),
            Act(new GetMonsterByCfgID { configId = 300, targetHeroId = Bound<long>("hero") }));
        board.AddVariable("count", -1);
        Assert.Equal(Status.Running, Tick(root()));   // no plot manager yet: one is made, nothing is written
        // The manager made by the first tick is found by the name PlotMgr and is the same object
        // as PlotManger.Instance.
        var plot = GameObject.Find("PlotMgr").GetComponent<PlotManger>();
        Assert.Same(PlotManger.Instance, plot);
        Assert.Equal(-1, board.GetVariable<int>("count").value);

        // Once the manager holds a count for wolves and a hero for config 300, both tasks write
        // their variables and the sequence succeeds.
        plot.CountByGroupName["wolves"] = 4;
        plot.HeroIdByConfigId[300] = 2001;
        Assert.Equal(Status.Success, Tick(root()));
        Assert.Equal(4, board.GetVariable<int>("count").value);
        // The hero variable was not added beforehand, yet it reads back as the long 2001 after the
        // task runs.
        Assert.Equal(2001L, board.GetVariable<long>("hero").value);
    }

    [Fact]
    public void EctypeEventsAreSentAndChecked()
    {
        var scene = new PResidentEctypeScene();
        GFS.MainCity.CurrentScene = scene;
        var check = If(new CheckEctypeEvent { name = "beacon", value = 3 });
        Assert.Equal(Status.Failure, Tick(check));   // no script: not fired
        Assert.Equal(Status.Success, Tick(Act(new SendEctypeEvent { name = "beacon", value = 3 })));   // no script: sent nowhere, succeeds
        scene.ektScript = new EctypeScript();
        // With a script attached but no event sent yet, the check still fails.
        Assert.Equal(Status.Failure, Tick(check));

        // Sending beacon 3 and then checking it within the same tick succeeds. A different value
        // or a different name fails.
        Assert.Equal(Status.Success, Tick(new Sequencer(Act(new SendEctypeEvent { name = "beacon", value = 3 }), check)));
        Assert.Equal(Status.Failure, Tick(If(new CheckEctypeEvent { name = "beacon", value = 4 })));
        Assert.Equal(Status.Failure, Tick(If(new CheckEctypeEvent { name = "gate", value = 3 })));
    }

    [Fact]
    public void WaitEndsAfterItsTime()
    {
        // The tick that starts the wait counts as frame 1.
        Assert.Equal(Status.Running, Tick(Act(new WaitFor { waittime = 0.5f })));
        int frames = 1;
        while (Tick() == Status.Running) frames++;
        Assert.Equal(Status.Success, tree.rootStatus);
        Assert.InRange(frames, 15, 16);   // 0.5 s at 30 frames a second
    }

    // A flat walk grid of w x d cells of step 1, ground top 1, loaded without path smoothing (a path has a point per cell).
    void LoadGrid(int w, int d)
    {
        // A private temporary streaming-assets folder holds the blockcfg/map archive and an empty
        // blockcfg/colliders archive.
        var dir = Path.Combine(Path.GetTempPath(), "nodecanvastests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "blockcfg"));
        Application.streamingAssetsPath = dir;
        var s = new MemoryStream();
        var bw = new BinaryWriter(s);
        // The header fields end with the width and depth as unsigned 16-bit values.
        bw.Write((ushort)1); bw.Write(0f); bw.Write(0f); bw.Write(1f); bw.Write(0.5f); bw.Write((ushort)w); bw.Write((ushort)d);
        // One record per cell, w times d in all, every cell written the same.
        for (int i = 0; i < w * d; i++) { bw.Write((byte)1); bw.Write((byte)0x02); bw.Write((ushort)100); bw.Write((ushort)100); bw.Write((ushort)1); }
        using (var zip = new ZipOutputStream(File.Create(Path.Combine(dir, "blockcfg/map"))))
        {
            // The grid bytes go into a single zip entry named map.
            zip.PutNextEntry(new ZipEntry("map"));
            zip.Write(s.ToArray(), 0, (int)s.Length);
        }
        using (var zip = new ZipOutputStream(File.Create(Path.Combine(dir, "blockcfg/colliders")))) { }
        var setting = new PathfindingSettingArg { terrainTypeCount = 1, penaltyCoefficientListList = new ushort[] { 1 }, allowSmoothListList = new bool[] { false }, typeCount = 1 };
        var arg = new GridLoaderArg { blockfileName = "blockcfg/map", dynamicColliderFileName = "blockcfg/colliders", hitTypeArray = new int[0], pathfindingSettingArg = setting };
        GridApi loaded = null;
        GridLoader.LoadFile(new GameObject("grid").AddComponent<SearchResultMarker>(), arg, api => loaded = api);
        // The test waits for the callback by stepping frames with a 1 ms sleep, giving up after
        // 2000 tries. The assertion then fails if the grid never arrived.
        for (int i = 0; i < 2000 && loaded == null; i++) { Player.Step(); System.Threading.Thread.Sleep(1); }
        Assert.NotNull(loaded);
        // The folder is deleted once loading has finished; the tests use only the loaded grid.
        Directory.Delete(dir, true);
    }
}
