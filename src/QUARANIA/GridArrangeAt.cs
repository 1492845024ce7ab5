using UnityEngine;

namespace QUARANIA
{
    public partial class GridArrange
    {
        /// <summary>
        /// The shape stands on the ground under position, turned to dir. With checkCubeArrange
        /// every span of every cell must also fit the column it lands in (CanArrangeCubeAt);
        /// otherwise the point check alone decides. actualPosition is position on that ground.
        /// </summary>
        private bool CanArrangeColliderAt(long uuid, DynamicCollider dynamicCollider, float agentHeight, Vector3 position, Vector3 dir, out Vector3 actualPosition)
        {
            if (!CanArrangePointAt(uuid, agentHeight, position, out actualPosition))
            {
                return false;
            }
            if (!setting.checkCubeArrange)
            {
                return true;
            }
            ColliderShape<DynamicCube> shape = dynamicCollider.collider;
            float anchorY = actualPosition.y - dynamicCollider.anchor.y;
            float radiansAngle = CoordinateUtils.toXZRadiansAngle(dir);
            for (int x = 0; x < shape.GridCountX; x++)
            {
                for (int z = 0; z < shape.GridCountZ; z++)
                {
                    // The cell's centre in the shape's space, turned and moved into the world.
                    Vector3 cubePosition = CoordinateUtils.toWorldSpace(
                        (x + 0.5f) * shape.Step + dynamicCollider.anchor.x,
                        (z + 0.5f) * shape.Step + dynamicCollider.anchor.z,
                        position.x, position.z, radiansAngle);
                    foreach (DynamicCube cube in shape.CubeArrayMap[x, z])
                    {
                        float collideY;
                        if (!CanArrangeCubeAt(uuid, cube, anchorY, cubePosition, out collideY))
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// True when the column at position (dynamic colliders but uuid's own included) has ground
        /// under position, position is not buried in it deeper than a walkable step (or the
        /// height tolerance) and agentHeight fits above it. actualPosition is then on its top.
        /// </summary>
        private bool CanArrangePointAt(long uuid, float agentHeight, Vector3 position, out Vector3 actualPosition)
        {
            actualPosition = position;
            CubeArray cbArr = scene.GetCubeArray(position.x, position.z, agentHeight, uuid);
            try
            {
                CompositedCube downCube = cbArr.GetUnderfootingCube(position.y);
                if (downCube == null)
                {
                    return false;
                }
                float tolerance = Mathf.Max(setting.allowableErrorHeightDifference, scene.staticMap.MaxHeightThatCanWalk);
                if (position.y < downCube.TopY - tolerance)
                {
                    return false;
                }
                CompositedCube upCube = cbArr.GetUpCube(downCube);
                if (upCube != null && upCube.BottomY - downCube.TopY < agentHeight)
                {
                    return false;
                }
                actualPosition = new Vector3(position.x, downCube.TopY, position.z);
                return true;
            }
            finally
            {
                cbArr._release();
            }
        }
    }
}
