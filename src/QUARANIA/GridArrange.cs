/*
 * Decides whether a dynamic shape or a point can be placed at a world position, using the merged
 * cube columns the scene builds at each position. The height tolerance comes from a
 * GridArrangeSetting, which setSetting must supply before any check runs.
 */
using UnityEngine;

namespace QUARANIA
{
    /// <summary>
    /// 放置
    /// </summary>
    public partial class GridArrange
    {
        private readonly GridScene scene;

        private GridArrangeSetting setting;

        public GridArrange(GridScene scene)
        {
            this.scene = scene;
        }

        public void setSetting(GridArrangeSetting setting)
        {
            this.setting = setting;
        }

        /// <summary>
        /// A collider name that GridLoader knows selects the shape check; anything else falls back
        /// to a point check.
        /// </summary>
        public bool CanArrangeAt(long uuid, string colliderName, float agentHeight, Vector3 position, Vector3 dir, out Vector3 actualPosition)
        {
            DynamicCollider dynamicCollider = GridLoader.GetDynamicCollider(colliderName);
            if (dynamicCollider != null)
            {
                return CanArrangeColliderAt(uuid, dynamicCollider, agentHeight, position, dir, out actualPosition);
            }
            return CanArrangePointAt(uuid, agentHeight, position, out actualPosition);
        }

        /// <summary>
        /// Checks one shape cube, lifted by anchorY, against the column at cubePosition. It scans
        /// top-down for the first span the cube rests above, then checks that the cube fits under
        /// the span above it. Example with tolerance 0.2, spans 0..2 and 6..9, cube 0..3 and
        /// anchorY 2: span 6..9 is passed over. Span 0..2's top minus tolerance, 1.8, is below the
        /// bottom 2, so collideY is 6. The top 5 &lt; 6.2 and height 3 &lt;= gap 4, so the result
        /// is true.
        /// </summary>
        private bool CanArrangeCubeAt(long uuid, AbstractCube cube, float anchorY, Vector3 cubePosition, out float collideY)
        {
            // 数组由低到Gao排序(已保证cube的TopY不会小于BottomY)
            float maxErrorHeight = Mathf.Max(setting.allowableErrorHeightDifference, cube.TopY - cube.BottomY);
            // The column comes from a pool, and the finally block returns it on every exit, early
            // returns included.
            CubeArray cbArr = scene.GetCubeArray(cubePosition.x, cubePosition.z, maxErrorHeight, uuid);
            try
            {
                int cbArrCount = cbArr.Count();
                // Empty column: there is nothing to stand on, so placement fails.
                if (cbArrCount == 0)
                {
                    collideY = 0;
                    return false;
                }
                float targetRealBottomY = anchorY + cube.BottomY;
                CompositedCube preCube = null;
                for (int i = cbArrCount - 1; i >= 0; --i)
                {
                    CompositedCube tCube = cbArr.get(i);
                    if (targetRealBottomY > tCube.TopY - setting.allowableErrorHeightDifference)
                    {
                        if (preCube == null)
                        {
                            // 在最上方(最外边的)
                            collideY = 0;
                            return true;
                        }
                        collideY = preCube.BottomY;
                        float targetRealTopY = anchorY + cube.TopY;
                        // Both tests are needed: the top must clear the span above within
                        // tolerance, and the cube's own height must fit the gap between the two
                        // spans.
                        return targetRealTopY < preCube.BottomY + setting.allowableErrorHeightDifference 
                            && cube.TopY - cube.BottomY <= preCube.BottomY - tCube.TopY;
                    }
                    preCube = tCube;
                }
                // No span lies below the cube, so it cannot be placed; collideY reports the bottom
                // of the lowest span.
                collideY = preCube.BottomY;
                return false;
            }
            finally
            {
                cbArr._release();
            }
        }
    }
}
