/*
 * Exposes the grid scene to Lua through SLua's CustomLuaClass. It forwards height, terrain,
 * raycast, movement, arrangement and pathfinding calls to GridScene and its raycast, move,
 * arrange, jumpPoints and dynamicObjects members. Pathfinding runs in one of two modes fixed at
 * construction: synchronous, or asynchronous through an AsyncPathfinding wrapper created only when
 * IsAsync is set. FindPath throws in async mode and AsyncFindPath throws in sync mode. Methods
 * ending in 2 take and return coordinates as separate floats instead of Vector3.
 */
using AStarPathfinding;
using UnityEngine;
using SLua;

namespace QUARANIA
{
    [CustomLuaClass]
    public class GridApi
    {
        /// <summary>
        /// Dispose sets this to null, and every forwarding method reads it, so none of them can be
        /// used after Dispose.
        /// </summary>
        public GridScene scene;
        private Pathfinding pathfinding;
        /// <summary>
        /// Null in synchronous mode; the methods below check this field to tell which mode is
        /// active.
        /// </summary>
        private AsyncPathfinding ayncPathfinding;

        public GridApi(GridScene _scene, Pathfinding _pathfinding)
        {
            this.scene = _scene;
            this.pathfinding = _pathfinding;
            // IsAsync is read only here, so changing modes needs a new GridApi.
            if (pathfinding.IsAsync)
            {
                this.ayncPathfinding = new AsyncPathfinding(pathfinding);
            }
        }

        /// <summary>
        /// Disposes the scene, the pathfinding and the async wrapper, each at most once: the fields
        /// are set to null, so a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            if (this.scene != null)
            {
                this.scene.Dispose();
                this.scene = null;
            }
            if (this.pathfinding != null)
            {
                this.pathfinding.Dispose();
                this.pathfinding = null;
            }
            if (this.ayncPathfinding != null)
            {
                this.ayncPathfinding.Dispose();
                this.ayncPathfinding = null;
            }
        }

        /// <summary>
        /// The scene methods take uuid last, after the coordinates, unlike the order of this API.
        /// </summary>
        public float GetLerpY(long uuid, float x, float y, float z)
        {
            return this.scene.GetLerp(x, y, z, uuid);
        }

        public float GetUnderfootingY(long uuid, float x, float y, float z, bool isLerp)
        {
            return this.scene.GetUnderfootingY(x, y, z, isLerp, uuid);
        }

        public int GetTerrainType(long uuid, float x, float y, float z)
        {
            return this.scene.GetTerrainType(x, y, z, uuid);
        }

        public bool InGridScope(float x, float y, float z)
        {
            return this.scene.InGridScope(x, y, z);
        }

        public bool IsAboveGround(Vector3 point)
        {
            return this.scene.IsAboveGround(point);
        }

        /// <summary>
        /// 射线 + 地表 求交
        /// </summary>
        /// <param name="start">射线起点</param>
        /// <param name="direction">射线方向(单位向量)</param>
        /// <param name="playerPos">玩家位置</param>
        /// <param name="lengthOfRay">射线长度</param>
        public Vector3 GetRaycastPointByClickGround(Vector3 start, Vector3 direction, Vector3 playerPos, float lengthOfRay)
        {
            return this.scene.raycast.GetRaycastPointByClickGround(start, direction, playerPos, lengthOfRay);
        }

        /// <summary>
        /// 射线 + 地表 求交 - 引擎摄像机方向主角点击地面
        /// </summary>
        public bool GetRaycastPointByCamera(Vector3 start, Vector3 direction, float lengthOfRay, bool onlyMainland, bool clearDebugCurve, out Vector3 hitPoint)
        {
            return this.scene.raycast.GetRaycastPointByCamera(start, direction, lengthOfRay, onlyMainland, clearDebugCurve, out hitPoint);
        }

        /// <summary>
        /// 射线 + 地表 求交 - 技能目标选择
        /// </summary>
        public bool GetRaycastPointBySkill(Vector3 start, float maxAddY, Vector3 end, out Vector3 hitPoint)
        {
            return this.scene.raycast.GetRaycastPointBySkill(start, maxAddY, end, out hitPoint);
        }

        /// <summary>
        /// 射线 + 地表 求交 - 动态物体放置
        /// </summary>
        public bool GetRaycastPointByArrange(long uuid, Vector3 start, Vector3 direction, float lengthOfRay, out Vector3 hitPoint)
        {
            return this.scene.raycast.GetRaycastPointByArrange(uuid, start, direction, lengthOfRay, out hitPoint);
        }

        /// <summary>
        /// 给寻路系统用的移动API<para />
        /// 与Locomote2的唯一区别是，会为角色进行寻路自动Detour绕行路线
        /// </summary>
        public EMoveResult Move2(long uuid, float agentHeight, float maxHeightThatCanWalk,
            float cx, float cy, float cz, float tx, float ty, float tz,
            out float atx, out float aty, out float atz, out int terrainType)
        {
            Vector3 actualTarget;
            // Passing true is what turns on detouring inside MoveTo; Locomote2 passes false and is
            // otherwise identical.
            var result = scene.move.MoveTo(uuid, agentHeight, maxHeightThatCanWalk,
                new Vector3(cx, cy, cz), new Vector3(tx, ty, tz),
                true, out actualTarget, out terrainType);
            // Splits the actual target into the three float out parameters.
            atx = actualTarget.x;
            aty = actualTarget.y;
            atz = actualTarget.z;
            return result;
        }

        /// <summary>
        /// 玩家手操API<para />
        /// 与Move2的唯一区别是，会直接移动到手操的目的地，而不会进行寻路自动Detour绕行路线
        /// </summary>
        public EMoveResult Locomote2(long uuid, float agentHeight, float maxHeightThatCanWalk,
            float cx, float cy, float cz, float tx, float ty, float tz,
            out float atx, out float aty, out float atz, out int terrainType)
        {
            Vector3 actualTarget;
            // Same call as Move2 except for the false detour flag.
            var result = scene.move.MoveTo(uuid, agentHeight, maxHeightThatCanWalk,
                new Vector3(cx, cy, cz), new Vector3(tx, ty, tz),
                false, out actualTarget, out terrainType);
            atx = actualTarget.x;
            aty = actualTarget.y;
            atz = actualTarget.z;
            return result;
        }

        /// <summary>
        /// 给寻路系统用的移动API<para />
        /// 与Locomote的唯一区别是，会为角色进行寻路自动Detour绕行路线
        /// </summary>
        public EMoveResult Move(long uuid, float agentHeight, float maxHeightThatCanWalk,
            Vector3 current, Vector3 target, out Vector3 actualTarget, out int terrainType)
        {
            // Vector3 form of Move2: the same MoveTo call with detour set to true.
            return scene.move.MoveTo(uuid, agentHeight, maxHeightThatCanWalk, current, target, true, out actualTarget, out terrainType);
        }

        /// <summary>
        /// 玩家手操API<para />
        /// 与Move的唯一区别是，会直接移动到手操的目的地，而不会进行寻路自动Detour绕行路线
        /// </summary>
        public EMoveResult Locomote(long uuid, float agentHeight, float maxHeightThatCanWalk,
            Vector3 current, Vector3 target, out Vector3 actualTarget, out int terrainType)
        {
            // Vector3 form of Locomote2: the same MoveTo call with detour set to false.
            return scene.move.MoveTo(uuid, agentHeight, maxHeightThatCanWalk, current, target, false, out actualTarget, out terrainType);
        }

        /// <summary>
        /// 跳跃移动
        /// </summary>
        /// <returns> 是否跳跃成功 </returns>
        public bool Jump2(long uuid, float agentHeight,
            Vector3 current, float tx, float ty, float tz, out float atx, out float aty, out float atz)
        {
            Vector3 actualTarget;
            // Jump takes the start as a Vector3 even in this float variant; only the target is
            // split into floats.
            var result = scene.move.Jump(uuid, agentHeight, current, new Vector3(tx, ty, tz), out actualTarget);
            atx = actualTarget.x;
            aty = actualTarget.y;
            atz = actualTarget.z;
            return result;
        }

        /// <summary>
        /// 跳跃移动
        /// </summary>
        /// <returns> 是否跳跃成功 </returns>
        public bool Jump(long uuid, float agentHeight, Vector3 current, Vector3 target, out Vector3 actualTarget)
        {
            return scene.move.Jump(uuid, agentHeight, current, target, out actualTarget);
        }

        /// <summary>
        /// 击飞等待投掷类技能模拟移动
        /// </summary>
        public Vector3 SimulateJump(long uuid, float agentHeight, Vector3 startPos, Vector3 dir, AnimationCurve heightCurve, AnimationCurve displacementCurve, float jumptime, float fps)
        {
            return scene.move.SimulateJump(uuid, agentHeight, startPos, dir, heightCurve, displacementCurve, jumptime, fps);
        }

        /// <summary>
        /// 曲线探测移动
        /// </summary>
        /// <param name="isDetourWhenBlocked"> 碰到动态物体是否绕行 </param>
        public ECurveResult Curve(long uuid, float agentHeight, Vector3 current, Vector3 target, bool isDetourWhenBlocked, out Vector3 actualTarget)
        {
            // isDetourWhenBlocked is passed straight to the scene's Curve.
            return scene.move.Curve(uuid, agentHeight, current, target, isDetourWhenBlocked, out actualTarget);
        }

        /// <summary>
        /// 曲线探测移动
        /// </summary>
        public ECurveResult Curve2(long uuid, float agentHeight, float cx, float cy, float cz, float tx, float ty, float tz, bool isDetourWhenBlocked,
            out float atx, out float aty, out float atz)
        {
            Vector3 actualTarget;
            // Float form of Curve; the start and target are packed into Vector3s for the same
            // scene call.
            var result = scene.move.Curve(uuid, agentHeight, new Vector3(cx, cy, cz), new Vector3(tx, ty, tz), isDetourWhenBlocked, out actualTarget);
            atx = actualTarget.x;
            aty = actualTarget.y;
            atz = actualTarget.z;
            return result;
        }
        /// <summary>
        /// 曲线探测模拟移动
        /// </summary>
        public ECurveResult SimulateCurve(long uuid, float agentHeight, Vector3[] keyPosArray, out int indexOfInterrupt, out Vector3 actualTarget)
        {
            return scene.move.SimulateCurve(uuid, agentHeight, keyPosArray, out indexOfInterrupt, out actualTarget);
        }

        public void AddJumpJoinpoint(JumpJoinpoint[] jumppoints, bool reset)
        {
            // In synchronous mode jump points are edited at once. In async mode the edit goes
            // through ExecuteWhileNotWorking, and the lambda holds references to jumppoints and
            // reset, so the array is read whenever the wrapper runs it.
            if (this.ayncPathfinding == null)
            {
                this.scene.jumpPoints.Add(jumppoints, reset);
            }
            else
            {
                this.ayncPathfinding.ExecuteWhileNotWorking(() =>
                {
                    this.scene.jumpPoints.Add(jumppoints, reset);
                });
            }
        }

        public void RemoveJumpJoinpoint(int[] jumpids)
        {
            // Same routing as AddJumpJoinpoint: direct in synchronous mode, through
            // ExecuteWhileNotWorking in async mode.
            if (this.ayncPathfinding == null)
            {
                this.scene.jumpPoints.Remove(jumpids);
            }
            else
            {
                this.ayncPathfinding.ExecuteWhileNotWorking(() =>
                {
                    this.scene.jumpPoints.Remove(jumpids);
                });
            }
        }

        /// <summary>
        /// 寻路<para />
        /// 顺序：<para />
        /// - 1. 检测目标坐标是Is合法(检测周围会碰撞到的动态物体)
        /// - 2. 检测Jump直线是否可走(检测周围会碰撞到的动态物体)
        /// - x 3. AStar(不检测动态物体)
        /// - 4. AStar(检测周围会碰撞到的动态物体)<para />
        /// x代表已经将该完整算法放入核心，目前UCC外层需要按照上述算法，自行调用checkEndPosIsLegal、checkJumpIsReachable、FindPath三个API组合实现
        /// </summary>
        public PathResult FindPath(PathRequest request)
        {
            // In async mode this throws instead of running a synchronous search alongside the
            // asynchronous one.
            if (this.ayncPathfinding == null)
            {
                return this.pathfinding.FindPath(scene, request);
            }
            throw new System.Exception("异步寻路时，不支持同时进行同步调用寻路");
        }

        /// <summary>
        /// 检查两点之间的直线距离是否可达(UCC联调直线追踪需求)<para />
        /// 顺序：<para />
        /// - 1. 检测目标坐标是Is合法(检测周围会碰撞到的动态物体)
        /// - 2. 检测Jump直线是否可走(检测周围会碰撞到的动态物体)
        /// x 3. AStar(不检测动态物体)
        /// - 4. AStar(检测周围会碰撞到的动态物体)<para />
        /// x代表已经将该完整算法放入核心，目前UCC外层需要按照上述算法，自行调用checkEndPosIsLegal、checkJumpIsReachable、FindPath三个API组合实现
        /// </summary>
        public bool CheckReachable(PathRequest request)
        {
            // Unlike FindPath, there is no mode check here; the call goes to pathfinding in both
            // modes.
            return this.pathfinding.CheckReachable(scene, request);
        }

        /// <summary>
        /// 异步寻路
        /// </summary>
        public void AsyncFindPath(int typeindex, int requestid, PathRequest request)
        {
            // Throws in synchronous mode; otherwise the request is handed to the wrapper under the
            // typeindex and requestid pair.
            if (this.ayncPathfinding == null)
            {
                throw new System.Exception("同步寻路时，不支持同时进行异步调用寻路");
            }
            this.ayncPathfinding.Findpath(typeindex, requestid, request);
        }

        /// <summary>
        /// 获取异步寻路结果值
        /// </summary>
        public bool AsyncGetFindPathResult(int typeindex, int requestid, out PathResult result)
        {
            // Looks the result up by the same typeindex and requestid pair that was used in
            // AsyncFindPath.
            return this.ayncPathfinding.TryGetAndCleanResult(typeindex, requestid, out result);
        }

        public void AddDynamicCollider(long uuid, string colliderName, UnityEngine.Vector3 position, UnityEngine.Vector3 dir)
        {
            // An unknown collider name adds nothing, and a uuid already present makes
            // Dictionary.Add throw.
            this.scene.dynamicObjects.Add(uuid, colliderName, position, dir);
        }

        public void SetDynamicColliderPosition(long uuid, string colliderName, UnityEngine.Vector3 position, UnityEngine.Vector3 dir)
        {
            // Creates the object when the uuid is new, so this one call serves both to add and to
            // move.
            this.scene.dynamicObjects.setPosition(uuid, colliderName, position, dir);
        }

        public void RemoveDynamicCollider(long uuid)
        {
            // Dictionary.Remove ignores an unknown uuid.
            this.scene.dynamicObjects.Remove(uuid);
        }

        public void ClearDynamicColliders()
        {
            this.scene.dynamicObjects.Clear();
        }

        /// <summary>
        /// A known collider name checks the whole shape; any other name checks a single point.
        /// </summary>
        public bool CanArrangeAt(long uuid, string colliderName, float agentHeight, Vector3 position, Vector3 dir, out Vector3 actualPosition)
        {
            return this.scene.arrange.CanArrangeAt(uuid, colliderName, agentHeight, position, dir, out actualPosition);
        }

        public bool CanArrangeByRaycast(long uuid, string colliderName, float agentHeight, Vector3 dir, Vector3 startOfRay, Vector3 directionOfRay, float lengthOfRay, out Vector3 actualPosition, out bool raycastOK, out Vector3 hitPoint)
        {
            // Raycast first; on a miss, actualPosition is zero and the arrange check is skipped.
            raycastOK = GetRaycastPointByArrange(uuid, startOfRay, directionOfRay, lengthOfRay, out hitPoint);
            if (!raycastOK)
            {
                actualPosition = Vector3.zero;
                return false;
            }
            // The raycast hit point becomes the candidate position.
            return CanArrangeAt(uuid, colliderName, agentHeight, hitPoint, dir, out actualPosition);
        }
    }
}
