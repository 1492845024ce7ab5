/*
 * Writes a small block map and one collider shape as zip files in a fresh temporary folder, points
 * the Application paths at it and loads them with GridLoader.LoadFile. It then checks GridApi
 * against positions worked out by hand from that map: ground heights, ray picks, movement and
 * curves, sync and async paths, dynamic colliders and placement, and the two editor tools that
 * bake colliders and show placement. GridLoader keeps its grid and collider map in static fields,
 * so the constructor and Dispose both unload them and clear colliderMap, and Dispose deletes the
 * folder.
 */
using System;
using System.IO;
using AStarPathfinding;
using ICSharpCode.SharpZipLib.Zip;
using QUARANIA;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

// Walk grid: step 1, 12 x 10 cells, ground top 1 (region 1) except: a wall (top 4) at x = 5, z 0..6;
// water (terrain 2) at (1, 1); a raised cell (top 1.4) at (3, 8); no ground at (0, 9); and a
// plateau (top 5, region 2) at x = 10..11. Collider "box": 2 x 2 cells, 2 high, anchored at its
// middle, so at (3, 1, 3) it covers x and z 2..4 up to 3.
public class GridTests : IDisposable
{
    /// <summary>
    /// The mover or owner id in most calls; 7 is used as a second owner whose collider gets placed.
    /// </summary>
    const long Me = 1;
    /// <summary>
    /// A new folder per test, since xUnit creates a new instance for each test.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "gridtests-" + Guid.NewGuid().ToString("N"));

    public GridTests()
    {
        Player.Reset();
        Directory.CreateDirectory(Path.Combine(dir, "blockcfg"));
        // Both paths point at the folder the zip files are written to.
        Application.streamingAssetsPath = dir;
        Application.persistentDataPath = dir;
        // Clears the static grid and collider map before anything is loaded.
        GridLoader.UnloadGrid();
        GridLoader.colliderMap = null;
        WriteZip("blockcfg/map", "map", BlockFile());
        // 2 × 2 cells with anchor (1, 1), top 2 and bottom 0.
        WriteZip("blockcfg/dynamic.colliders", "box", ColliderFile(2, 2, 1, 1, 2f, 0f));
    }

    public void Dispose()
    {
        GridLoader.UnloadGrid();
        GridLoader.colliderMap = null;
        Player.Reset();
        Directory.Delete(dir, true);
    }

    static byte[] BlockFile()
    {
        var s = new MemoryStream();
        var w = new BinaryWriter(s);
        // The header ends with the counts 12 and 10 that the loops below walk.
        w.Write((ushort)1); w.Write(0f); w.Write(0f); w.Write(1f); w.Write(0.5f); w.Write((ushort)12); w.Write((ushort)10);
        // Cells are written with x outer and z inner, so (x, z) comes x·10 + z records in.
        for (int x = 0; x < 12; x++)
            for (int z = 0; z < 10; z++)
            {
                // An empty cell is one zero byte with nothing after it.
                if (x == 0 && z == 9) { w.Write((byte)0); continue; }
                // Tops are in hundredths: 400 is 4 for the wall, 500 is 5 for the plateau, 140 is
                // 1.4 for the raised cell and 100 is 1 elsewhere. The wall test comes first, so x
                // 5 with z 7..9 is plain ground.
                int top = x == 5 && z <= 6 ? 400 : x >= 10 ? 500 : x == 3 && z == 8 ? 140 : 100;
                w.Write((byte)1);
                // The cell at (1, 1) gets a different second byte; it is the water cell that
                // GetTerrainType reports as 2.
                w.Write((byte)(x == 1 && z == 1 ? 0x22 : 0x02));
                // The same top is written twice.
                w.Write((ushort)top); w.Write((ushort)top);
                // The last value is 2 on the plateau, 3 on the wall cells and 1 elsewhere.
                w.Write((ushort)(x >= 10 ? 2 : x == 5 && z <= 6 ? 3 : 1));
            }
        return s.ToArray();
    }

    static byte[] ColliderFile(int countX, int countZ, short anchorX, short anchorZ, float top, float bottom)
    {
        var s = new MemoryStream();
        var w = new BinaryWriter(s);
        w.Write(anchorX); w.Write(anchorZ); w.Write(0f); w.Write(1f); w.Write((ushort)countX); w.Write((ushort)countZ);
        // One record per cell: byte 1, then the top and bottom as shorts in hundredths, so 2f is
        // stored as 200.
        for (int i = 0; i < countX * countZ; i++) { w.Write((byte)1); w.Write((short)(top * 100)); w.Write((short)(bottom * 100)); }
        return s.ToArray();
    }

    void WriteZip(string file, string entry, byte[] data)
    {
        // Disposing the zip stream finishes the archive and closes the file before the loader
        // reads it.
        using (var zip = new ZipOutputStream(File.Create(Path.Combine(dir, file))))
        {
            zip.PutNextEntry(new ZipEntry(entry));
            zip.Write(data, 0, data.Length);
        }
    }

    internal static GridLoaderArg Arg(bool isAsync)
    {
        var setting = new PathfindingSettingArg();
        setting.terrainTypeCount = 3;
        // Every penalty is 1 and every smoothing flag is true, so no terrain type changes cost in
        // these tests.
        setting.penaltyCoefficientListList = new ushort[] { 1, 1, 1, 1, 1, 1, 1, 1, 1 };
        setting.allowSmoothListList = new bool[] { true, true, true, true, true, true, true, true, true };
        setting.isAsync = isAsync;
        setting.typeCount = 1;
        var arg = new GridLoaderArg();
        arg.blockfileName = "blockcfg/map";
        arg.dynamicColliderFileName = "blockcfg/dynamic.colliders";
        arg.hitTypeArray = new int[0];
        arg.pathfindingSettingArg = setting;
        arg.arrangeSetting = new GridArrangeSetting { checkCubeArrange = true, allowableErrorHeightDifference = 0.2f };
        return arg;
    }

    internal static GridApi Load(bool isAsync = false)
    {
        GridApi loaded = null;
        var host = new GameObject("grid").AddComponent<SearchResultMarker>();
        GridLoader.LoadFile(host, Arg(isAsync), api => loaded = api);
        // The callback can come late, as with an async load, so the loop steps Player and sleeps 1
        // ms for up to 2000 rounds before the null check fails.
        for (int i = 0; i < 2000 && loaded == null; i++) { Player.Step(); System.Threading.Thread.Sleep(1); }
        Assert.NotNull(loaded);
        return loaded;
    }

    static void Near(Vector3 expected, Vector3 actual)
    {
        // Tolerance of 0.001 on the distance, with both vectors in the failure message.
        Assert.True((expected - actual).magnitude < 0.001f, "expected " + expected + " got " + actual);
    }

    static PathRequest Request(float sx, float sz, float ex, float ez, bool canJump = false)
    {
        // Both ends at y 1, the ground top.
        return new PathRequest(new Vector3(sx, 1, sz), new Vector3(ex, 1, ez), canJump);
    }

    [Fact]
    public void LoadsAndUnloadsGrid()
    {
        var api = Load();
        Assert.Same(api, GridLoader.GridApi);
        Assert.NotNull(GridLoader.GetDynamicCollider("box"));
        GridLoader.UnloadGrid();
        Assert.Null(GridLoader.GridApi);
        Assert.Null(api.scene);
    }

    [Fact]
    public void GroundQueries()
    {
        var api = Load();
        // Asked from 0.2 above the ground at (2.5, 2.5), the answer is the ground top 1.
        Assert.Equal(1f, api.GetUnderfootingY(Me, 2.5f, 1.2f, 2.5f, false), 3);
        // x 4.0 lies halfway between the centres of raised cell 3 (top 1.4) and cell 4 (top 1),
        // and 1.2 is their mean.
        Assert.Equal(1.2f, api.GetLerpY(Me, 4.0f, 1f, 8.5f), 3);
        // (1, 1) is the water cell; asked at height 3, above the ground, the next line expects −1.
        Assert.Equal(2, api.GetTerrainType(Me, 1.5f, 1f, 1.5f));
        Assert.Equal(-1, api.GetTerrainType(Me, 1.5f, 3f, 1.5f));
        // 12 cells along x cover 0..12, so 11.5 is inside and 12.5 outside.
        Assert.True(api.InGridScope(11.5f, 0, 9.5f));
        Assert.False(api.InGridScope(12.5f, 0, 9.5f));
        Assert.True(api.IsAboveGround(new Vector3(2.5f, 0.5f, 2.5f)));
        Assert.False(api.IsAboveGround(new Vector3(2.5f, -0.5f, 2.5f)));
    }

    [Fact]
    public void RayPicking()
    {
        var api = Load();
        var down = new Vector3(0, -1, 0);
        // A straight-down click lands on the ground top below the start.
        Assert.Equal(new Vector3(2.5f, 1, 2.5f), api.GetRaycastPointByClickGround(new Vector3(2.5f, 10, 2.5f), down, new Vector3(2.5f, 1, 2.5f), 20));
        Vector3 hit;
        // Along (1, −1) from height 6, the ray falls 5 to the ground top 1 while x grows from 0.5
        // to 5.5. At z 7.5 there is no wall (it spans z 0..6) to stop it sooner.
        Assert.True(api.GetRaycastPointByCamera(new Vector3(0.5f, 6, 7.5f), new Vector3(1, -1, 0), 20, false, true, out hit));
        Near(new Vector3(5.5f, 1, 7.5f), hit);
        // The mirror case going −x from 9.5: 9.5 − 5 = 4.5.
        Assert.True(api.GetRaycastPointByCamera(new Vector3(9.5f, 6, 7.5f), new Vector3(-1, -1, 0), 20, false, true, out hit));
        Near(new Vector3(4.5f, 1, 7.5f), hit);
        // Each stretch of the ray meets the cubes of the cell it lies in: the wall's face, the raised cell's top, the
        // ground where a short ray ends, the plateau in the last column, the ground a steep ray passes on its way below -1.
        Func<Vector3, Vector3, float, Vector3> camera = (s, d, length) => { Vector3 h; Assert.True(api.GetRaycastPointByCamera(s, d, length, false, true, out h)); return h; };
        Near(new Vector3(5, 1.5f, 2.5f), camera(new Vector3(0.5f, 6, 2.5f), new Vector3(1, -1, 0), 20));
        // From (0.5, 4) the ray is at 1.5 when x reaches 3, above the raised top of 1.4, which it
        // meets at x 3.1.
        Near(new Vector3(3.1f, 1.4f, 8.5f), camera(new Vector3(0.5f, 4, 8.5f), new Vector3(1, -1, 0), 20));
        Near(new Vector3(2.5f, 1, 2.5f), camera(new Vector3(0.5f, 3, 2.5f), new Vector3(1, -1, 0), 3.2f));
        // It enters x 10 at 6.5, above the plateau top of 5, and meets that top at 9.5 + 2 = 11.5.
        Near(new Vector3(11.5f, 5, 3.5f), camera(new Vector3(9.5f, 7, 3.5f), new Vector3(1, -1, 0), 20));
        // Falling 9 to the ground at 0.1 in x per 1.2 down moves x by 0.75: 2.9 + 0.75 = 3.65.
        Near(new Vector3(3.65f, 1, 2.5f), camera(new Vector3(2.9f, 10, 2.5f), new Vector3(0.1f, -1.2f, 0), 20));
        Near(new Vector3(5, 1.5f, 2.5f), api.GetRaycastPointByClickGround(new Vector3(0.5f, 6, 2.5f), new Vector3(1, -1, 0), new Vector3(2.5f, 1, 2.5f), 20));
        Near(new Vector3(3.1f, 1.4f, 8.5f), api.GetRaycastPointByClickGround(new Vector3(0.5f, 4, 8.5f), new Vector3(1, -1, 0), new Vector3(2.5f, 1, 8.5f), 20));
        // Toward 8.5 the ray meets the wall's near face at x 5; from 8.5 back toward 2.5 it meets
        // the far face at x 6.
        Assert.True(api.GetRaycastPointBySkill(new Vector3(2.5f, 1, 3.5f), 1, new Vector3(8.5f, 2, 3.5f), out hit));
        Assert.Equal(5f, hit.x, 3);
        Assert.True(api.GetRaycastPointBySkill(new Vector3(8.5f, 1, 3.5f), 1, new Vector3(2.5f, 2, 3.5f), out hit));
        Assert.Equal(6f, hit.x, 3);
        // The skill rays meet each cell's cubes as the camera's do: the wall's face, the raised cell's top.
        Assert.True(api.GetRaycastPointBySkill(new Vector3(0.5f, 6, 2.5f), 0, new Vector3(10.5f, -4, 2.5f), out hit));
        Near(new Vector3(5, 1.5f, 2.5f), hit);
        Assert.True(api.GetRaycastPointBySkill(new Vector3(0.5f, 4, 8.5f), 0, new Vector3(10.5f, -6, 8.5f), out hit));
        Near(new Vector3(3.1f, 1.4f, 8.5f), hit);
        // The arrange ray ignores the placed object's own collider in every column it crosses.
        api.AddDynamicCollider(Me, "box", new Vector3(3, 1, 3), Vector3.forward);
        // Along (2, −1) from (0.5, 2), the ray reaches the ground at x 2.5, inside the box; for Me
        // the box is skipped.
        Assert.True(api.GetRaycastPointByArrange(Me, new Vector3(0.5f, 2, 3.5f), new Vector3(2, -1, 0), 20, out hit));
        Assert.Equal(2.5f, hit.x, 3);
        // For owner 2 the box counts, and the ray stops on its face at x 2, at height 1.25.
        Assert.True(api.GetRaycastPointByArrange(2, new Vector3(0.5f, 2, 3.5f), new Vector3(2, -1, 0), 20, out hit));
        Assert.Equal(2f, hit.x, 3);
    }

    [Fact]
    public void Movement()
    {
        var api = Load();
        Vector3 at;
        int terrain;
        Assert.Equal(EMoveResult.PASS, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 0.5f), new Vector3(3.5f, 1, 2.5f), out at, out terrain));
        Near(new Vector3(3.5f, 1, 2.5f), at);
        // The wall is a step higher than the mover can climb: Locomote stops, Move slides along it.
        Assert.Equal(EMoveResult.BLOCK, api.Locomote(Me, 2, 0.5f, new Vector3(4.5f, 1, 3.5f), new Vector3(6.5f, 1, 4.5f), out at, out terrain));
        // Stopped just short of the wall face at x 5.
        Assert.Equal(4.999f, at.x, 3);
        Assert.Equal(EMoveResult.PASS, api.Move(Me, 2, 0.5f, new Vector3(4.5f, 1, 3.5f), new Vector3(6.5f, 1, 4.5f), out at, out terrain));
        // Move keeps x at 4.999 but reaches the full z of 4.5.
        Near(new Vector3(4.999f, 1, 4.5f), at);
        float ax, ay, az;
        // Heading for x −2 leaves the grid: the result is EDGE, with x stopped at the border 0.
        Assert.Equal(EMoveResult.EDGE, api.Locomote2(Me, 2, 0.5f, 0.5f, 1, 5.5f, -2, 1, 5.5f, out ax, out ay, out az, out terrain));
        Assert.Equal(0f, ax, 3);
        // Moving into the plateau, whose top is 5, is blocked.
        Assert.Equal(EMoveResult.BLOCK, api.Move2(Me, 2, 0.5f, 8.5f, 1, 5.5f, 10.5f, 1, 5.5f, out ax, out ay, out az, out terrain));
        // A curve flies until it comes down on the ground.
        Assert.Equal(ECurveResult.GROUND, api.Curve(Me, 2, new Vector3(2.5f, 4, 2.5f), new Vector3(3.5f, 0, 2.5f), false, out at));
        // The straight segment from (2.5, 4) to (3.5, 0) falls 4 per 1 in x and reaches the ground
        // top 1 at 2.5 + 3/4 = 3.25.
        Near(new Vector3(3.25f, 1, 2.5f), at);
        Assert.True(api.Jump(Me, 2, new Vector3(2.5f, 4, 2.5f), new Vector3(3.5f, 0, 2.5f), out at));
        Assert.Equal(ECurveResult.GROUND, api.Curve2(Me, 2, 2.5f, 4, 2.5f, 3.5f, 0, 2.5f, false, out ax, out ay, out az));
        Near(new Vector3(3.25f, 1, 2.5f), new Vector3(ax, ay, az));
        // The expected x of 2.5 + 4/3 is two thirds of the second curve's 2. Two thirds is where
        // the first curve's 0 to −3 reaches −2, the drop from 3 to the ground at 1.
        Near(new Vector3(2.5f + 4f / 3, 1, 2.5f), api.SimulateJump(Me, 2, new Vector3(2.5f, 3, 2.5f), new Vector3(1, 0, 0),
            AnimationCurve.Linear(0, 0, 1, -3), AnimationCurve.Linear(0, 0, 1, 2), 1, 10));
        int interrupt;
        // The points start on the ground and dip below it only between the second and third; the
        // expected interrupt is 2.
        Assert.Equal(ECurveResult.GROUND, api.SimulateCurve(Me, 2, new[] { new Vector3(2.5f, 1, 2.5f), new Vector3(3.5f, 3, 2.5f), new Vector3(4.5f, 0, 2.5f) }, out interrupt, out at));
        Assert.Equal(2, interrupt);
        // The end at x −1.5 is off the grid, so the result is INVALID.
        Assert.Equal(ECurveResult.INVALID, api.Curve(Me, 2, new Vector3(0.5f, 3, 2.5f), new Vector3(-1.5f, 3, 2.5f), false, out at));
    }

    [Fact]
    public void PathFinding()
    {
        var api = Load();
        // The wall blocks x 5 for z 0..6, so the path has to go round it by row 7, hence a point
        // with z above 6.9.
        var result = api.FindPath(Request(3.5f, 3.5f, 7.5f, 3.5f));
        Assert.True(result.success);
        Assert.Equal(new Vector3(7.5f, 1, 3.5f), result.path[result.path.Length - 1]);
        Assert.Contains(result.path, p => p.z > 6.9f);
        // The plateau is another region: unreachable until a jump joinpoint links it.
        Assert.False(api.CheckReachable(Request(8.5f, 3.5f, 10.5f, 3.5f, true)));
        Assert.False(api.FindPath(new PathRequest(new Vector3(8.5f, 1, 3.5f), new Vector3(10.5f, 5, 3.5f), true)).success);
        // Joinpoint 7 links the ground at (9.5, 1, 3.5) to the plateau at (10.5, 5, 3.5); the same
        // id removes it below.
        api.AddJumpJoinpoint(new[] { new JumpJoinpoint(7, new Vector3(9.5f, 1, 3.5f), new Vector3(10.5f, 5, 3.5f), 10) }, false);
        Assert.True(api.CheckReachable(new PathRequest(new Vector3(8.5f, 1, 3.5f), new Vector3(11.5f, 5, 3.5f), true)));
        result = api.FindPath(new PathRequest(new Vector3(8.5f, 1, 3.5f), new Vector3(11.5f, 5, 3.5f), true));
        Assert.True(result.success);
        Assert.True(result.jumpAtEnd);
        api.RemoveJumpJoinpoint(new[] { 7 });
        Assert.False(api.CheckReachable(new PathRequest(new Vector3(8.5f, 1, 3.5f), new Vector3(11.5f, 5, 3.5f), true)));
    }

    [Fact]
    public void AsyncPathFinding()
    {
        var api = Load(true);
        // With the grid loaded async, synchronous FindPath throws.
        Assert.Throws<Exception>(() => api.FindPath(Request(3.5f, 3.5f, 7.5f, 3.5f)));
        // Queued under 0 and 42, which the poll passes back; it tries up to 500 times, 10 ms
        // apart.
        api.AsyncFindPath(0, 42, Request(3.5f, 3.5f, 7.5f, 3.5f));
        PathResult result = default(PathResult);
        for (int i = 0; i < 500 && !api.AsyncGetFindPathResult(0, 42, out result); i++) System.Threading.Thread.Sleep(10);
        Assert.True(result.success);
        Assert.Equal(new Vector3(7.5f, 1, 3.5f), result.path[result.path.Length - 1]);
    }

    [Fact]
    public void DynamicCollidersBlockWhileThere()
    {
        var api = Load();
        Vector3 at;
        int terrain;
        api.AddDynamicCollider(7, "box", new Vector3(3, 1, 3), Vector3.forward);
        // Owned by 7, the box at (3, 1, 3) covers x 2..4, so Me stops just before x 2.
        Assert.Equal(EMoveResult.BLOCK, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 2.5f), new Vector3(4.5f, 1, 2.5f), out at, out terrain));
        Assert.Equal(1.999f, at.x, 3);
        // The mover's own collider never blocks it.
        Assert.Equal(EMoveResult.PASS, api.Locomote(7, 2, 0.5f, new Vector3(0.5f, 1, 2.5f), new Vector3(4.5f, 1, 2.5f), out at, out terrain));
        // Moved to (3, 1, 6), the box covers z 5..7: row 2.5 is clear and row 5.5 is blocked.
        api.SetDynamicColliderPosition(7, "box", new Vector3(3, 1, 6), Vector3.forward);
        Assert.Equal(EMoveResult.PASS, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 2.5f), new Vector3(4.5f, 1, 2.5f), out at, out terrain));
        Assert.Equal(EMoveResult.BLOCK, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 5.5f), new Vector3(4.5f, 1, 5.5f), out at, out terrain));
        api.RemoveDynamicCollider(7);
        Assert.Equal(EMoveResult.PASS, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 5.5f), new Vector3(4.5f, 1, 5.5f), out at, out terrain));
        api.AddDynamicCollider(7, "box", new Vector3(3, 1, 6), Vector3.forward);
        // Clearing removes the box added again, as RemoveDynamicCollider did.
        api.ClearDynamicColliders();
        Assert.Equal(EMoveResult.PASS, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 5.5f), new Vector3(4.5f, 1, 5.5f), out at, out terrain));
    }

    [Fact]
    public void Placement()
    {
        var api = Load();
        Vector3 at, hit;
        bool rayOk;
        // At (3, 1, 3) the box's cells over x and z 2..4 are flat ground, and the position comes
        // back unchanged.
        Assert.True(api.CanArrangeAt(Me, "box", 2, new Vector3(3, 1, 3), Vector3.forward, out at));
        Assert.Equal(new Vector3(3, 1, 3), at);
        // At (5, 1, 3) the box covers x 4..6, which holds the wall. At (1, 1, 9) it covers z
        // 8..10, which holds the empty cell (0, 9).
        Assert.False(api.CanArrangeAt(Me, "box", 2, new Vector3(5, 1, 3), Vector3.forward, out at));
        Assert.False(api.CanArrangeAt(Me, "box", 2, new Vector3(1, 1, 9), Vector3.forward, out at));
        api.AddDynamicCollider(7, "box", new Vector3(3, 1, 3), Vector3.forward);
        // At (4, 1, 4) the box overlaps 7's box on cell (3, 3): refused for Me, allowed for 7
        // itself.
        Assert.False(api.CanArrangeAt(Me, "box", 2, new Vector3(4, 1, 4), Vector3.forward, out at));
        Assert.True(api.CanArrangeAt(7, "box", 2, new Vector3(4, 1, 4), Vector3.forward, out at));
        // Straight down at (7.5, 7.5), the ray hits the ground at 1 and the box is placed there.
        Assert.True(api.CanArrangeByRaycast(Me, "box", 2, Vector3.forward, new Vector3(7.5f, 10, 7.5f), new Vector3(0, -1, 0), 20, out at, out rayOk, out hit));
        Assert.Equal(new Vector3(7.5f, 1, 7.5f), at);
        // An upward ray finds no ground, so both the placement and the ray report failure.
        Assert.False(api.CanArrangeByRaycast(Me, "box", 2, Vector3.forward, new Vector3(3.5f, 10, 3.5f), new Vector3(0, 1, 0), 20, out at, out rayOk, out hit));
        Assert.False(rayOk);
    }

    [Fact]
    public void BakedCollidersLoad()
    {
        var creator = new GameObject("creator").AddComponent<GridEditor.DynamicCreator>();
        // The bake is saved to the collider file the loader reads.
        creator.SavePath = Path.Combine(dir, "blockcfg/dynamic.colliders");
        var crate = new GameObject("crate");
        crate.transform.SetParent(creator.transform);
        crate.AddComponent<BoxCollider>().size = new Vector3(2, 2, 2);
        // A 2 × 2 × 2 box raised by 1, so it spans heights 0..2.
        crate.transform.localPosition = new Vector3(0, 1, 0);
        // The editor's "create" then "read" buttons.
        foreach (var step in new[] { "CreateAll", "RemoveClosedSpace", "Save", "Read" })
            typeof(GridEditor.DynamicCreator).GetMethod(step, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(creator, null);

        var api = Load();
        // The baked shape is registered under the object's name, crate.
        Assert.NotNull(GridLoader.GetDynamicCollider("crate"));
        Vector3 at;
        int terrain;
        api.AddDynamicCollider(7, "crate", new Vector3(3, 1, 3), Vector3.forward);
        // Placed at (3, 1, 3), the crate blocks row 3.5 and leaves row 7.5 clear.
        Assert.Equal(EMoveResult.BLOCK, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 3.5f), new Vector3(4.5f, 1, 3.5f), out at, out terrain));
        Assert.Equal(EMoveResult.PASS, api.Locomote(Me, 2, 0.5f, new Vector3(0.5f, 1, 7.5f), new Vector3(4.5f, 1, 7.5f), out at, out terrain));
    }

    [Fact]
    public void ArrangeDebugMarksWhetherItsColliderFitsWhereItStands()
    {
        // The returned api is not kept; the grid stays loaded in GridLoader for the debug
        // component.
        Load();
        var debug = new GameObject("debug").AddComponent<GridArrangeDebug>();
        debug.colliderName = "box";
        debug.showColliderShape = false;
        debug.transform.position = new Vector3(3, 1, 3);

        // The editor draws gizmos: the last colour is gray where the box fits, yellow where it does not.
        Player.SendToAll("OnDrawGizmos");
        // The fit position is the position itself, as CanArrangeAt gives it for this spot.
        Assert.Equal(new Vector3(3, 1, 3), debug.result);
        Assert.Equal(Color.gray, Gizmos.color);
        // At (5, 1, 3) the box would overlap the wall.
        debug.transform.position = new Vector3(5, 1, 3);
        Player.SendToAll("OnDrawGizmos");
        Assert.Equal(Color.yellow, Gizmos.color);
    }
}
