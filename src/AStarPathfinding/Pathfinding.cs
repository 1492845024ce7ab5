/*
 * Finds walkable routes across a layered grid of cubes with A*, then thins and straightens them
 * into world-space waypoints. Initialize must run once per scene first, because BlurPenaltyMap
 * records on every cube which of its eight neighbours are walkable and a blurred proximity
 * penalty, and FindPath reads both. FindPath borrows AStarNode objects from a pool and hangs each
 * one on its cube through cube.astarNode, so lookups need no map; a finally block detaches them
 * all and returns them to the pool. On success, RetracePath walks parent links back from the goal,
 * ReverseAndSimplifyPath drops nodes that lie on straight runs, and Floyd replaces runs of nodes
 * with straight walkable lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Utils;
using Debug = UnityEngine.Debug;

namespace AStarPathfinding
{
    public class Pathfinding
    {
        /// <summary>
        /// penaltyMin and penaltyMax start inverted so the first blurred penalty seen replaces
        /// both; BlurPenaltyMap widens them and DrawGizmos uses them as its shading range.
        /// </summary>
        private int penaltyMin = int.MaxValue;
        private int penaltyMax = int.MinValue;
        private PathfindingSetting Setting;

        /// <summary>
        /// A negative pool capacity sizes the pool to every cube in the scene, a positive one is
        /// used as given, and zero leaves poolCap at 0.
        /// </summary>
        public Pathfinding(PathfindingSettingArg settingArg, int totalCubeCount)
        {
            Setting = new PathfindingSetting(settingArg);

            int poolCap = 0;
            if (settingArg.astarNodePoolCapacity < 0)
                poolCap = totalCubeCount;
            else if (settingArg.astarNodePoolCapacity > 0)
                poolCap = settingArg.astarNodePoolCapacity;
            NodePool = new QUARANIA.ObjectPool<AStarNode>(poolCap);
        }

        /// <summary>
        /// The pool is shared across searches: GetAStarNode takes nodes from it and FindPath
        /// returns all of them at the end of each search, so no node stays attached to a cube
        /// between searches.
        /// </summary>
        QUARANIA.ObjectPool<AStarNode> NodePool;

        public void Dispose()
        {
            if (NodePool != null)
            {
                NodePool.Clear();
                // After this, FindPath can no longer obtain nodes, so Dispose belongs after the
                // last search.
                NodePool = null;
            }
        }

        /// <summary>
        /// Each read builds a fresh PathfindingSettingArg with new flat arrays, and each write
        /// rebuilds the matrices. Edits to a returned arg therefore have no effect until it is
        /// assigned back.
        /// </summary>
        public PathfindingSettingArg SettingArg
        {
            get { return Setting.ToSettingArg(); }
            set { Setting = new PathfindingSetting(value); }
        }

        public bool IsAsync
        {
            get { return Setting.isAsync; }
            private set { Setting.isAsync = value; }
        }

        public int TypeCount
        {
            get { return Setting.typeCount; }
            private set { Setting.typeCount = value; }
        }

        /// <summary>
        /// Runs the same two tests FindPath makes before searching: both positions must stand on a
        /// cube, and jumpPoints must report the two cubes connected, given whether jumping is
        /// allowed.
        /// </summary>
        public bool CheckReachable(QUARANIA.GridScene scene, PathRequest request)
        {
            var startCube = scene.staticMap.GetUnderfootingCube(request.PathStart);
            var endCube = scene.staticMap.GetUnderfootingCube(request.PathEnd);
            if (startCube == null || endCube == null)
                return false;

            if (!scene.jumpPoints.CheckReachable(startCube, endCube, request.CanJump))
                return false;

            return true;
        }

        /// <summary>
        /// Returns the waypoints, whether the route was cut at a jump, and success; every failure
        /// returns an empty array with both flags false.
        /// </summary>
        public PathResult FindPath(QUARANIA.GridScene scene, PathRequest request)
        {
            // Timing is measured only when info logging is on; otherwise watch stays null and both
            // log blocks are skipped.
            Stopwatch watch = null;
            if (GameLogger.IsInfo)
            {
                watch = new Stopwatch();
                watch.Start();
            }

            int startX, startZ;
            int endX, endZ;
            var startCube = scene.staticMap.GetUnderfootingCubeAndGrid(request.PathStart, out startX, out startZ);
            var endCube = scene.staticMap.GetUnderfootingCubeAndGrid(request.PathEnd, out endX, out endZ);

            if (startCube == null || endCube == null)
                return new PathResult(new UnityEngine.Vector3[] { }, false, false);

            if (!scene.jumpPoints.CheckReachable(startCube, endCube, request.CanJump))
                return new PathResult(new UnityEngine.Vector3[] { }, false, false);

            // Debug drawing runs only when not async; old path markers are cleared before
            // RetracePath and Floyd add new ones.
            if(!IsAsync && DrawCurveUtils.IsEnabled(DrawCurveUtils.EDrawPointType.PathFinding))
                DrawCurveUtils.Clear(DrawCurveUtils.EDrawPointType.PathFinding);

            // Every node created for this search is registered here so the finally block can
            // detach it from its cube and return it to the pool, even when the search returns
            // early or throws.
            var allNodes = new AStarNodeSet<AStarNode>(1024);
            try
            {
                AStarNode startNode = GetAStarNode(allNodes, startX, startZ, startCube);
                AStarNode endNode = GetAStarNode(allNodes, endX, endZ, endCube);

                // The initial open-queue capacity scales with Manhattan distance. Start (2,3) and
                // end (10,7) give 8 + 4 = 12, so 96 slots; the result is clamped to 8..1536.
                int guessNum = UnityEngine.Mathf.Abs(startNode.GridX - endNode.GridX) + UnityEngine.Mathf.Abs(startNode.GridZ - endNode.GridZ);
                int openQueueLengthLevel = UnityEngine.Mathf.Clamp(guessNum * 8, 8, 1536);
                var openQueue = new FastPriorityQueue<AStarNode>(openQueueLengthLevel, scene.staticMap.TotalCubeCount);//开启列表，表示待检查节点
                openQueue.Enqueue(startNode);
                startNode.gCost = 0;
                startNode.fCost = GetHeuristicCost(startNode, endNode);
                // The start is its own parent with cost 0; RetracePath stops on reaching the
                // start, so this link is never followed.
                startNode.parent = startNode;
                startNode.connectionType = (byte)AStarNode.EConnectionType.OrdinaryWay;

                var walkableNeighbours = new QUARANIA.GridCube[8];
                while (openQueue.Count > 0)
                {
                    AStarNode currentNode = openQueue.Dequeue();
                    // Marking the node closed makes later neighbour and jump expansions skip its
                    // cube.
                    currentNode.isClosed = true;

                    if (currentNode == endNode)
                    {
                        if (watch != null)
                        {
                            watch.Stop();
                            Utils.GameLogger.LogInfo("pathfinding", $"SUCCESS: {watch.ElapsedMilliseconds} ms， allNodes = {allNodes.Count}, openQueueMaxSize = {openQueue.MaxSize}");
                        }

                        // The path is built before returning so the finally block releases the
                        // nodes only after RetracePath has read their parent links.
                        bool hasJumpJoinpoint;
                        var path = RetracePath(scene, startNode, endNode, request.PathStart, request.PathEnd, out hasJumpJoinpoint);
                        return new PathResult(path, hasJumpJoinpoint, true);
                    }

                    // The array is reused for every expansion; FillWalkableNeighbours overwrites
                    // all eight slots, so no stale cube from the previous node survives.
                    FillWalkableNeighbours(scene, currentNode.GridX, currentNode.GridZ, currentNode.Cube.TopY, walkableNeighbours);

                    for (int i = 0; i < 8; i++)//循环中的 i 被约定为：
                    {                          //为 偶数 时，是直角neighbour。
                                               //为 奇数 时，是对角neighbour，需额外检查两侧直角neighbour。
                        var cube = walkableNeighbours[i];
                        // Null slots are cells that cannot be stepped to; a cube whose node is
                        // already closed keeps its settled cost.
                        if (cube == null || (cube.astarNode != null && cube.astarNode.isClosed))
                            continue;

                        // A diagonal step must not cut a corner. For i = 1 (NE), the current cube
                        // needs bits 0 (N) and 2 (E) set, and the NE cube needs bits 4 (S) and 6
                        // (W), which point back at those same two orthogonal cells.
                        if (i % 2 != 0)
                        {
                            {
                                byte walkableMask = currentNode.Cube.neighbourWalkableMask;
                                if ((walkableMask & 1 << ((i + 8 - 1) % 8)) == 0
                                    || (walkableMask & 1 << ((i + 1) % 8)) == 0)
                                {
                                    continue;
                                }
                            }
                            {
                                byte walkableMask = cube.neighbourWalkableMask;
                                if ((walkableMask & 1 << ((i + 4 - 1) % 8)) == 0
                                    || (walkableMask & 1 << ((i + 4 + 1) % 8)) == 0)
                                {
                                    continue;
                                }
                            }
                        }
                        AStarNode neighbourNode = GetNeighbourAStarNode(allNodes, currentNode.GridX, currentNode.GridZ, i, cube);
                        // The step cost is 10 or 14 scaled by the terrain-pair coefficient, plus
                        // the target cube's movementPenalty. For example, a diagonal with
                        // coefficient 2 onto a cube with penalty 6 adds 28 + 6 = 34.
                        int newGCost = currentNode.gCost + GetNeighbourCost(currentNode, neighbourNode) + cube.movementPenalty;
                        // A node not yet in the queue is accepted whatever its stored gCost, which
                        // covers the end node created up front; a queued node is updated only when
                        // the new cost is lower.
                        if (newGCost < neighbourNode.gCost || !openQueue.Contains(neighbourNode))
                        {
                            neighbourNode.gCost = newGCost;
                            neighbourNode.fCost = newGCost + GetHeuristicCost(neighbourNode, endNode);
                            neighbourNode.parent = currentNode;
                            // connectionType is reset so that a node first reached by a jump and
                            // later by a cheaper walk is not treated as a jump landing in
                            // RetracePath.
                            neighbourNode.connectionType = (byte)AStarNode.EConnectionType.OrdinaryWay;
                            if (!openQueue.Contains(neighbourNode))
                                openQueue.Enqueue(neighbourNode);
                            else
                                openQueue.UpdatePriority(neighbourNode);
                        }
                    }

                    QUARANIA.JumpGridCube jumpCube;
                    // A jump is one extra edge from the current cube to its registered landing
                    // cube. It is priced by JumpCost plus the landing cube's penalty instead of
                    // GetNeighbourCost.
                    if (request.CanJump && scene.jumpPoints.TryGet(currentNode.Cube, out jumpCube))
                    {
                        var jumpEndCube = jumpCube.Cube;
                        if (IsClosed(allNodes, jumpEndCube))
                            continue;

                        int newGCost = currentNode.gCost + jumpCube.JumpCost + jumpEndCube.movementPenalty;
                        AStarNode jumpEndNode = GetAStarNode(allNodes, jumpCube.GridX, jumpCube.GridZ, jumpCube.Cube);

                        if (newGCost < jumpEndNode.gCost || !openQueue.Contains(jumpEndNode))
                        {
                            jumpEndNode.gCost = newGCost;
                            jumpEndNode.fCost = newGCost + GetHeuristicCost(jumpEndNode, endNode);
                            jumpEndNode.parent = currentNode;
                            // Marks the landing node so RetracePath knows its parent link is a
                            // jump, not a step.
                            jumpEndNode.connectionType = (byte)AStarNode.EConnectionType.HasJumpJoinpoint;
                            if (!openQueue.Contains(jumpEndNode))
                                openQueue.Enqueue(jumpEndNode);
                            else
                                openQueue.UpdatePriority(jumpEndNode);
                        }
                    }
                }

                // Reached only when the open queue empties without the end node being dequeued.
                if (watch != null)
                {
                    watch.Stop();
                    Utils.GameLogger.LogInfo("pathfinding", $"FAILED: {watch.ElapsedMilliseconds} ms， allNodes = {allNodes.Count}, openQueueMaxSize = {openQueue.MaxSize}");
                }

            }
            finally
            {
                // Clearing cube.astarNode is required because GetAStarNode reuses any node already
                // on a cube, so a leftover would carry a closed flag and old costs into the next
                // search.
                allNodes.ForeachItem(node =>
                {
                    node.Cube.astarNode = null;
                    node.Destory();
                    NodePool.Release(node);
                });
                allNodes.Clear();
            }

            return new PathResult(new UnityEngine.Vector3[] { }, false, false);
        }

        /// <summary>
        /// Returns only the part of the route from the start up to the first jump. Walking back
        /// from the end, each jump landing met clears the nodes gathered so far and moves end to
        /// the take-off cube's position. After the loop, path holds that first segment end-first
        /// with the start appended last; when start equals end it holds only the start.
        /// </summary>
        private UnityEngine.Vector3[] RetracePath(QUARANIA.GridScene scene, AStarNode startNode, AStarNode endNode, UnityEngine.Vector3 start, UnityEngine.Vector3 end, out bool hasJumpJoinpoint)
        {
            List<AStarNode> path = new List<AStarNode>();

            hasJumpJoinpoint = false;
            AStarNode currentNode = endNode;
            while (currentNode != startNode)
            {
                path.Add(currentNode);

                if (currentNode.connectionType == (byte)AStarNode.EConnectionType.HasJumpJoinpoint)
                {
                    hasJumpJoinpoint = true;
                    path.Clear();
                    var parent = currentNode.parent;
                    end = scene.staticMap.GetCubePosition(parent.GridX, parent.GridZ, parent.Cube);
                }

                currentNode = currentNode.parent;
            }
            path.Add(startNode);

            // The red debug markers are labelled with each node's gCost.
            if (!IsAsync && DrawCurveUtils.IsEnabled(DrawCurveUtils.EDrawPointType.PathFinding))
            {
                foreach (var item in path)
                    DrawCurveUtils.Add(DrawCurveUtils.EDrawPointType.PathFinding,
                        "r_" + item.gCost, 
                        scene.staticMap.GetCubePosition(item.GridX, item.GridZ, item.Cube),
                        UnityEngine.Color.red, new UnityEngine.Vector3(0.2f, 0.2f, 0.2f));
            }

            return Floyd(scene, path, start, end);
        }

        /// <summary>
        /// Turns the end-first list into a start-first one that keeps only turn points and cells
        /// where smoothing from the previous terrain is disallowed. The start always survives
        /// because adjacent grid cells never give a zero direction, and path[0] is always appended.
        /// Example: start-first cells (0,0), (1,0), (2,0), (2,1) with smoothing allowed become
        /// (0,0), (2,0), (2,1).
        /// </summary>
        private List<AStarNode> ReverseAndSimplifyPath(List<AStarNode> path)
        {
            var smoothPath = new List<AStarNode>();

            var directionOld = UnityEngine.Vector2.zero;
            int oldTerrainType = QUARANIA.GridCube.TERRAIN_TYPE_INVALID;
            for (int i = path.Count - 1; i >= 1; i--)
            {
                AStarNode node = path[i];
                // The vector points from the next cell back to this one; only a change between
                // consecutive vectors matters.
                var direction = new UnityEngine.Vector2(node.GridX - path[i - 1].GridX, node.GridZ - path[i - 1].GridZ);
                int terrainType = node.Cube.GetTerrainType();
                if (direction != directionOld || !Setting.allowSmooth[oldTerrainType, terrainType])
                {
                    smoothPath.Add(path[i]);
                    directionOld = direction;
                }
                oldTerrainType = terrainType;
            }
            smoothPath.Add(path[0]);

            return smoothPath;
        }

        /// <summary>
        /// Floyd 路径平滑算法
        /// </summary>
        private UnityEngine.Vector3[] Floyd(QUARANIA.GridScene scene, List<AStarNode> path, UnityEngine.Vector3 start, UnityEngine.Vector3 end)
        {
            Stopwatch watch = null;
            if (GameLogger.IsInfo)
            {
                watch = new Stopwatch();
                watch.Start();
            }

            //简化路径，翻转路径达到从开始点到结束点行走的逻辑
            path = ReverseAndSimplifyPath(path);

            var wayPoints = new List<UnityEngine.Vector3>();

            // Starting from anchor posA, which is first the request's start rather than a cube
            // centre, each round emits one waypoint. The start itself is never emitted. With two
            // or more nodes, the last waypoint is always end, because shortcut targets stop at pl
            // - 2 and only the single-step branch reaches pl - 1. A one-node path yields an empty
            // array, yet FindPath still reports success.
            int pl = path.Count;
            AStarNode nodeA = path[0];
            UnityEngine.Vector3 posA = start;
            for (int i = 0; i < pl - 1;)
            {
                bool isSmooth = false;

                //判断和其他节点的阻碍情况，筛选合适的转折点
                int j;
                // j advances while smoothing is allowed from nodeA's terrain to the next node's.
                // It stops at pl - 2 or at the last node before a disallowed terrain.
                for (j = i; j < pl - 2; j++)
                {
                    if (Setting.allowSmooth[nodeA.Cube.GetTerrainType(), path[j + 1].Cube.GetTerrainType()])
                        continue;
                    else
                        break;
                }

                // Tries the farthest candidate first and stops at the first straight line that
                // IsLineWalkable accepts. Candidates are at least two nodes ahead, since the next
                // node needs no shortcut.
                for (; j > i + 1; j--)
                {
                    var nodeB = path[j];
                    var posB = j == pl - 1 ? end : scene.staticMap.GetCubePosition(nodeB.GridX, nodeB.GridZ, nodeB.Cube);
                    if (scene.move.IsLineWalkable(nodeA.Cube, posA.x, posA.z, nodeB.Cube, posB.x, posB.z, IsNeighbourWakableByPathfindingSmooth))
                    {
                        isSmooth = true;
                        i = j;
                        wayPoints.Add(posB);
                        nodeA = nodeB;
                        posA = posB;
                        break;
                    }
                }

                // With no shortcut, advance one node and emit its cube position, or end for the
                // last node.
                if (!isSmooth)
                {
                    ++i;
                    nodeA = path[i];
                    posA = i == pl - 1 ? end : scene.staticMap.GetCubePosition(nodeA.GridX, nodeA.GridZ, nodeA.Cube);
                    wayPoints.Add(posA);
                }
            }

            if (watch != null)
            {
                watch.Stop();
                Utils.GameLogger.LogInfo("pathfinding", $"Floyd Smooth : {watch.ElapsedMilliseconds} ms");
            }

            if (!IsAsync && DrawCurveUtils.IsEnabled(DrawCurveUtils.EDrawPointType.PathFinding))
            {
                foreach (var item in wayPoints)
                    DrawCurveUtils.Add(DrawCurveUtils.EDrawPointType.PathFinding,
                        "rr", item,
                        UnityEngine.Color.green, new UnityEngine.Vector3(0.3f, 0.3f, 0.3f));
            }

            return wayPoints.ToArray();
        }

        /// <summary>
        /// Callback for IsLineWalkable in Floyd. It returns true only when smoothing is allowed
        /// from cube's terrain to neighbourCube's and neighbourCube has all eight neighbour bits
        /// set (mask 255), meaning no blocked cell around it.
        /// </summary>
        private bool IsNeighbourWakableByPathfindingSmooth(QUARANIA.GridCube cube, QUARANIA.GridCube neighbourCube)
        {
            if (!Setting.allowSmooth[cube.GetTerrainType(), neighbourCube.GetTerrainType()])
                return false;

            if (neighbourCube.neighbourWalkableMask != 255)
                return false;

            return true;
        }

        /// <summary>
        /// Gives 10 for an orthogonal step and 14 for a diagonal (about 10·√2), times the
        /// coefficient for the from/to terrain pair. For example, a diagonal with coefficient 3
        /// costs 42.
        /// </summary>
        private int GetNeighbourCost(AStarNode from, AStarNode to)
        {
            int deltaCost = from.GridX - to.GridX != 0 && from.GridZ - to.GridZ != 0 ? 14 : 10;
            return deltaCost * Setting.penaltyCoefficient[from.Cube.GetTerrainType(), to.Cube.GetTerrainType()];
        }

        /// <summary>
        /// Octile distance in the same 10/14 units plus 20 per unit of height difference; terrain
        /// coefficients and penalties are not included. Example: dx = 5, dz = 2, dy = 0.5 gives 10
        /// + 14·2 + 10·3 = 68.
        /// </summary>
        private int GetHeuristicCost(AStarNode nodeA, AStarNode nodeB)
        {
            int gridX = UnityEngine.Mathf.Abs(nodeA.GridX - nodeB.GridX);
            int gridZ = UnityEngine.Mathf.Abs(nodeA.GridZ - nodeB.GridZ);

            float deltaY = UnityEngine.Mathf.Abs(nodeA.Cube.TopY - nodeB.Cube.TopY);
            int cost = (int)(deltaY * 20f);
            if (gridX > gridZ)
                return cost + 14 * gridZ + 10 * (gridX - gridZ);
            return cost + 14 * gridX + 10 * (gridZ - gridX);
        }

        /// <summary>
        /// 返回周围相邻格子中没有阻挡的格子
        /// </summary>
        public void FillWalkableNeighbours(QUARANIA.GridScene scene, int gridX, int gridZ, float topY, QUARANIA.GridCube[] walkableNeighbours)
        {
            // Slots run clockwise from N (0) to NW (7), so even indices are orthogonal, odd ones
            // diagonal, and i + 4 is the opposite direction. FindPath's corner test,
            // GetNeighbourAStarNode and the walkable-mask bits all rely on this order.
            var maxHeight = scene.staticMap.MaxHeightThatCanWalk;
            var grid = scene.staticMap.collider;

            walkableNeighbours[0] = grid.GetWalkableNeighbourCube(topY, gridX, gridZ + 1, maxHeight);//N
            walkableNeighbours[1] = grid.GetWalkableNeighbourCube(topY, gridX + 1, gridZ + 1, maxHeight);//NE
            walkableNeighbours[2] = grid.GetWalkableNeighbourCube(topY, gridX + 1, gridZ, maxHeight);//E
            walkableNeighbours[3] = grid.GetWalkableNeighbourCube(topY, gridX + 1, gridZ - 1, maxHeight);//SE
            walkableNeighbours[4] = grid.GetWalkableNeighbourCube(topY, gridX, gridZ - 1, maxHeight);//S
            walkableNeighbours[5] = grid.GetWalkableNeighbourCube(topY, gridX - 1, gridZ - 1, maxHeight);//SW
            walkableNeighbours[6] = grid.GetWalkableNeighbourCube(topY, gridX - 1, gridZ, maxHeight);//W
            walkableNeighbours[7] = grid.GetWalkableNeighbourCube(topY, gridX - 1, gridZ + 1, maxHeight);//NW
        }

        /// <summary>
        /// Must use the same offset per index as FillWalkableNeighbours; otherwise a node would get
        /// grid coordinates that don't match its cube.
        /// </summary>
        private AStarNode GetNeighbourAStarNode(AStarNodeSet<AStarNode> allNodes, int gridX, int gridZ, int neighbourIndex, QUARANIA.GridCube neighbour)
        {
            switch (neighbourIndex)
            {
                case 0: return GetAStarNode(allNodes, gridX, gridZ + 1, neighbour);
                case 1: return GetAStarNode(allNodes, gridX + 1, gridZ + 1, neighbour);
                case 2: return GetAStarNode(allNodes, gridX + 1, gridZ, neighbour);
                case 3: return GetAStarNode(allNodes, gridX + 1, gridZ - 1, neighbour);
                case 4: return GetAStarNode(allNodes, gridX, gridZ - 1, neighbour);
                case 5: return GetAStarNode(allNodes, gridX - 1, gridZ - 1, neighbour);
                case 6: return GetAStarNode(allNodes, gridX - 1, gridZ, neighbour);
                case 7: return GetAStarNode(allNodes, gridX - 1, gridZ + 1, neighbour);
                default: return null;
            }
        }

        /// <summary>
        /// A cube has at most one node per search: an existing one is returned as is, otherwise a
        /// pooled node is initialised and registered in allNodes for release.
        /// </summary>
        private AStarNode GetAStarNode(AStarNodeSet<AStarNode> allNodes, int gridX, int gridZ, QUARANIA.GridCube cube)
        {
            if (cube.astarNode != null)
                return cube.astarNode;

            AStarNode ret = NodePool.Get();
            ret.Init((ushort)gridX, (ushort)gridZ, cube);
            allNodes.Add(ret);
            cube.astarNode = ret;
            return ret;
        }

        /// <summary>
        /// A cube with no node has not been reached in this search, so it counts as not closed.
        /// </summary>
        private bool IsClosed(AStarNodeSet<AStarNode> allNodes, QUARANIA.GridCube cube)
        {
            var node = cube.astarNode;
            return node != null ? node.isClosed : false;
        }

        /// <summary>
        /// Must be called once before FindPath, because it writes the neighbour masks and movement
        /// penalties that the search reads.
        /// </summary>
        public void Initialize(QUARANIA.GridScene scene)
        {
            BlurPenaltyMap(scene);
        }

        /// <summary>
        /// Writes each cube's walkable mask and a raw proximity penalty. It then replaces the first
        /// cube of every column with a box-blurred penalty, using two sliding-window passes: X
        /// first, then Z.
        /// </summary>
        private void BlurPenaltyMap(QUARANIA.GridScene scene)
        {
            // blurKernelSize acts as a radius: 2 gives a 5×5 window with extents 2.
            int kernelSize = Setting.blurKernelSize * 2 + 1;
            int kernelExtents = (kernelSize - 1) / 2;
            var grid = scene.staticMap.collider;

            int gridCountX = grid.GridCountX;
            int gridCountZ = grid.GridCountZ;
            ushort[,] pixelValues = new ushort[gridCountX, gridCountZ];
            QUARANIA.GridCube[] walkableNeighbours = new QUARANIA.GridCube[8];
            for (ushort x = 0; x < gridCountX; x++)
            {
                for (ushort z = 0; z < gridCountZ; z++)
                {
                    var cubes = grid.CubeArrayMap[x, z];
                    if (cubes.Length == 0)
                    {
                        // An empty column counts as fully blocked, with eight missing neighbours'
                        // worth of penalty, so the blur makes nearby cells costlier.
                        pixelValues[x, z] = (ushort)(8 * Setting.obstacleProximityPenalty);
                        continue;
                    }

                    foreach (var cube in cubes)
                    {
                        FillWalkableNeighbours(scene, x, z, cube.TopY, walkableNeighbours);

                        int neighbourCount = 0;
                        for (int i = 0; i < walkableNeighbours.Length; i++)
                        {
                            if (walkableNeighbours[i] != null)
                            {
                                ++neighbourCount;
                                // Bit i matches slot i of FillWalkableNeighbours, so bit 0 is N
                                // and bit 7 is NW.
                                cube.neighbourWalkableMask |= (byte)(1 << i);
                            }
                        }
                        // The raw penalty rises with each blocked neighbour: with
                        // obstacleProximityPenalty 5 and 6 walkable neighbours it is (8 − 6)·5 =
                        // 10.
                        cube.movementPenalty = (ushort)((walkableNeighbours.Length - neighbourCount) * Setting.obstacleProximityPenalty);
                    }

                    // Only the first cube of a column feeds the blur and later receives the
                    // blurred value; other cubes in the column keep their raw penalty.
                    pixelValues[x, z] = cubes[0].movementPenalty;
                }
            }

            int[,] horizontalPassValues = new int[gridCountX, gridCountZ];
            int[,] verticalPassValues = new int[gridCountX, gridCountZ];

            for (int y = 0; y < gridCountZ; y++)
            {
                // Seeds the running sum for x = 0. Indices left of the grid clamp to 0, so with
                // extents 2 the samples are 0, 0, 0, 1, 2 and the edge value counts three times.
                for (int x = -kernelExtents; x <= kernelExtents; x++)
                {
                    int sampleX = UnityEngine.Mathf.Clamp(x, 0, kernelExtents);
                    horizontalPassValues[0, y] += pixelValues[sampleX, y];
                }

                for (int x = 1; x < gridCountX; x++)
                {
                    // Sliding window: subtract the cell leaving on the left and add the one
                    // entering on the right, each clamped to the grid. Each step therefore costs
                    // one subtraction and one addition.
                    int removeIndex = UnityEngine.Mathf.Clamp(x - kernelExtents - 1, 0, gridCountX);
                    int addIndex = UnityEngine.Mathf.Clamp(x + kernelExtents, 0, gridCountX - 1);

                    horizontalPassValues[x, y] = horizontalPassValues[x - 1, y] - pixelValues[removeIndex, y] + pixelValues[addIndex, y];
                }
            }

            for (int x = 0; x < gridCountX; x++)
            {
                for (int y = -kernelExtents; y <= kernelExtents; y++)
                {
                    int sampleIndex = UnityEngine.Mathf.Clamp(y, 0, kernelExtents);
                    verticalPassValues[x, 0] += horizontalPassValues[x, sampleIndex];
                }

                // The window sum is divided by kernelSize² and rounded; a 5×5 window summing 250
                // gives 10.
                int blurPenalty = UnityEngine.Mathf.RoundToInt((float)verticalPassValues[x, 0] / (kernelSize * kernelSize));
                var cubes = grid.CubeArrayMap[x, 0];
                if (cubes.Length > 0)
                    cubes[0].movementPenalty = (ushort)blurPenalty;

                for (int y = 1; y < gridCountZ; y++)
                {
                    int removeIndex = UnityEngine.Mathf.Clamp(y - kernelExtents - 1, 0, gridCountZ);
                    int addIndex = UnityEngine.Mathf.Clamp(y + kernelExtents, 0, gridCountZ - 1);

                    verticalPassValues[x, y] = verticalPassValues[x, y - 1] - horizontalPassValues[x, removeIndex] + horizontalPassValues[x, addIndex];
                    blurPenalty = UnityEngine.Mathf.RoundToInt((float)verticalPassValues[x, y] / (kernelSize * kernelSize));
                    cubes = grid.CubeArrayMap[x, y];
                    if (cubes.Length > 0)
                        cubes[0].movementPenalty = (ushort)blurPenalty;

                    // Min and max are taken over rows from y = 1 onward and are used for
                    // DrawGizmos shading.
                    if (blurPenalty > penaltyMax)
                        penaltyMax = blurPenalty;
                    if (blurPenalty < penaltyMin)
                        penaltyMin = blurPenalty;
                }
            }
        }

        /// <summary>
        /// Draws an editor gizmo per column. The first cube is shaded from white at penaltyMin to
        /// black at penaltyMax, or red when RegionID is not 1, and drawn as a cube one grid step
        /// wide.
        /// </summary>
        public void DrawGizmos(QUARANIA.GridScene scene)
        {
            float radius = scene.staticMap.collider.Step;
            int gridCountX = scene.staticMap.collider.GridCountX;
            int gridCountZ = scene.staticMap.collider.GridCountZ;
            var grid = scene.staticMap.collider;

            for (ushort x = 0; x < gridCountX; x++)
            {
                for (ushort z = 0; z < gridCountZ; z++)
                {
                    var cubes = grid.CubeArrayMap[x, z];
                    if (cubes.Length == 0)
                        continue;
                    var cube = cubes[0];
                    UnityEngine.Gizmos.color = UnityEngine.Color.Lerp(UnityEngine.Color.white, UnityEngine.Color.black, UnityEngine.Mathf.InverseLerp(penaltyMin, penaltyMax, cube.movementPenalty));
                    UnityEngine.Gizmos.color = cube.RegionID != 1 ? UnityEngine.Color.red : UnityEngine.Gizmos.color;
                    UnityEngine.Gizmos.DrawCube(scene.staticMap.GetCubePosition(x, z, cube), UnityEngine.Vector3.one * radius);
                }
            }
        }
    }
}
