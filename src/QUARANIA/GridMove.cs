/*
 * Movement checks against the static grid. Jump turns one Curve step into a yes/no for whether the
 * jump ended. SimulateJump samples height and displacement curves frame by frame and feeds each
 * sample to Jump. SimulateCurve passes each pair of key points through Curve until one reports a
 * non-default result. IsLineWalkable walks the cells a straight XZ line crosses, moving to a
 * walkable neighbour cube in each and requiring the target cube at the end.
 */
namespace QUARANIA {
    using UnityEngine;

    public partial class GridMove {

        private readonly GridScene scene;

        public GridMove(GridScene scene) {
            this.scene = scene;
        }

        /// <summary>
        /// Returns true when Curve reports GROUND, INVALID or STUCK, ending the jump. actualTarget
        /// is wherever Curve stopped.
        /// </summary>
        public bool Jump(long uuid, float agentHeight, Vector3 current, Vector3 target, out Vector3 actualTarget) {
            ECurveResult result = Curve(uuid, agentHeight, current, target, true, out actualTarget);
            switch (result) {
                case ECurveResult.GROUND:
                case ECurveResult.INVALID:
                case ECurveResult.STUCK:
                    return true;
                default:
                    return false;
            }
        }

        public Vector3 SimulateJump(long uuid, float agentHeight, Vector3 startPos, Vector3 dir, AnimationCurve heightCurve, AnimationCurve displacementCurve, float jumptime, float fps) {
            Vector3 horizontalDir = new Vector3(dir.x, 0, dir.z);
            // Only the horizontal heading is kept. Up or down in dir is ignored, since height
            // comes from heightCurve.
            dir = horizontalDir.normalized;
            // The timer grows by 1/fps on each step. With fps 30 and jumptime 1 that is about 30
            // samples, unless a step ends the jump first.
            float dif = 1.0f / fps;
            float timer = 0f;
            bool result = false;
            Vector3 current = startPos;
            while (!result && timer < jumptime) {
                timer += dif;
                float h = heightCurve.Evaluate(timer);
                float l = displacementCurve.Evaluate(timer);
                Vector3 target = startPos + dir * l + new Vector3(0, h, 0);
                result = Jump(uuid, agentHeight, current, target, out current);
                // The part of the move that was blocked is subtracted from startPos, so later
                // samples follow the curve from where the agent stopped. Falling 0.5 short in x
                // shifts every later target back by 0.5.
                Vector3 blockedPart = target - current;
                startPos -= blockedPart;
            }
            return current;
        }

        /// <summary>
        /// 模拟曲线移动，x,z 需要根据配置重新计算
        /// </summary>
        /// <param name="keyPosArray"></param>
        /// <param name="indexOfInterrupt"></param>
        /// <param name="actualTarget"></param>
        /// <returns></returns>
        public ECurveResult SimulateCurve(long uuid, float agentHeight, Vector3[] keyPosArray, out int indexOfInterrupt, out Vector3 actualTarget) {
            if (keyPosArray.Length == 0) {
                indexOfInterrupt = -1;
                actualTarget = Vector3.zero;
                // An empty input returns INVALID with index -1 and a zero position.
                return ECurveResult.INVALID;
            }

            Vector3 point = keyPosArray[0];
            actualTarget = point;
            for (int i = 1; i < keyPosArray.Length; i++) {
                Vector3 target = keyPosArray[i];
                point = keyPosArray[i - 1];
                ECurveResult result = Curve(uuid, agentHeight, point, target, false, out actualTarget);
                // The loop stops on any result other than the enum's default (zero) value. The
                // index reported is the end point of the failing segment.
                if (result != default(ECurveResult)) {
                    indexOfInterrupt = i;
                    return result;
                }
            }
            // With a single key point no segment is tested, so the call returns PASS with index 0
            // and actualTarget at that point.
            indexOfInterrupt = keyPosArray.Length - 1;
            return ECurveResult.PASS;
        }

        private static bool CanPass<Cube>(float currentY, float agentHeight, Cube downCube, Cube upCube) where Cube : AbstractCube {
            float lower = downCube.TopY;
            // A missing cube above means no ceiling. Otherwise the agent's feet must stay
            // agentHeight below it: floor top 1 and ceiling bottom 3 with height 1.8 allow y from
            // 1 to 1.2.
            float upper = upCube != null ? upCube.BottomY - agentHeight : float.MaxValue;
            return currentY >= lower && currentY <= upper;
        }

        /// <summary>
        /// Uses the same floor/ceiling range as CanPass, but clamps into it instead of testing.
        /// </summary>
        private static float ClampY<Cube>(float currentY, float agentHeight, Cube downCube, Cube upCube) where Cube : AbstractCube {
            float lower = downCube.TopY;
            float upper = upCube != null ? upCube.BottomY - agentHeight : float.MaxValue;
            return Mathf.Clamp(currentY, lower, upper);
        }

        /// <summary>
        /// 直线移动是否可行走
        /// </summary>
        /// <param name="start"></param>
        /// <param name="target"></param>
        public bool IsLineWalkable(Vector3 start, Vector3 target) {
            GridCube startCube = scene.staticMap.GetUnderfootingCube(start);
            GridCube targetCube = scene.staticMap.GetUnderfootingCube(target);
            // Fails when either end has no cube underfoot, or when the two ends are in different
            // regions.
            if (startCube == null || targetCube == null) {
                return false;
            }
            if (startCube.RegionID != targetCube.RegionID) {
                return false;
            }
            return this.IsLineWalkable(startCube, start.x, start.z, targetCube, target.x, target.z, IsNeighbourWakableByNormal);
        }

        /// <summary>
        /// Accepts every pair, so only the region, step-height and end-cube checks apply.
        /// </summary>
        private bool IsNeighbourWakableByNormal(GridCube cube, GridCube neighbourCube) {
            return true;
        }

        public bool IsLineWalkable(GridCube startCube, float startX, float startZ, GridCube targetCube, float targetX, float targetZ, IsNeighbourWakable isNeighbourWalkable) {
            // The same cube is trivially walkable; different regions never are.
            if (startCube == targetCube) return true;

            if (startCube.RegionID != targetCube.RegionID) return false;

            GridCube tempCube = startCube;
            Line2DIterator iterator = new Line2DIterator(scene.staticMap.collider.Step, startX, startZ, targetX, targetZ);
            while (iterator.MoveNext()) {
                BorderPoint point = iterator.Current;
                // At each cell-border crossing, the next cell must hold a cube reachable from the
                // current TopY within MaxHeightThatCanWalk; that cube becomes the new current one.
                GridCube cube = scene.staticMap.GetWalkableNeighbourCube(tempCube.TopY, point.GridX, point.GridZ, scene.staticMap.MaxHeightThatCanWalk);
                if (cube == null || !isNeighbourWalkable(tempCube, cube)) return false;
                tempCube = cube;
            }
            // Reaching the target XZ is not enough. The walk must end on the target cube itself,
            // not on another level in the same cell.
            return tempCube == targetCube;
        }

        public delegate bool IsNeighbourWakable(GridCube cube, GridCube neighbourCube);
    }
}
