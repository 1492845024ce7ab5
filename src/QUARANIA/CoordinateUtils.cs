/*
 * Converts XZ points between world space and the rotated local frame of an object, and turns a
 * direction into the yaw angle those conversions use. Y is dropped: both conversions return
 * vectors with y 0.
 */
using System;
using UnityEngine;

namespace QUARANIA
{
    public class CoordinateUtils
    {
        public CoordinateUtils()
        {
        }

        /// <summary>
        /// Rotates the local point by selfRadians and adds the object's world XZ. Local +Z maps
        /// onto the facing direction; for example, with selfRadians π/2, local (0, 1) becomes world
        /// offset (1, 0).
        /// </summary>
        public static Vector3 toWorldSpace(float localX, float localZ, float selfWorldX, float selfWorldZ, float selfRadians)
        {
            float cos = (float)Math.Cos(selfRadians);
            float sin = (float)Math.Sin(selfRadians);
            float worldX = localX * cos + localZ * sin + selfWorldX;
            float worldZ = -localX * sin + localZ * cos + selfWorldZ;
            return new Vector3(worldX, 0, worldZ);
        }

        /// <summary>
        /// Exact inverse of toWorldSpace: it removes the object's offset, then applies the
        /// transposed rotation.
        /// </summary>
        public static Vector3 toLocalSpace(float worldX, float worldZ, float selfWorldX, float selfWorldZ, float selfRadians)
        {
            float cos = (float)Math.Cos(selfRadians);
            float sin = (float)Math.Sin(selfRadians);
            float dx = worldX - selfWorldX;
            float dz = worldZ - selfWorldZ;
            float localX = dx * cos - dz * sin;
            float localZ = dx * sin + dz * cos;
            return new Vector3(localX, 0, localZ);
        }

        public static float toXZRadiansAngle(Vector3 dir)
        {
            // The angle is measured from +Z toward +X: (0,0,1) gives 0 and (1,0,0) gives π/2.
            return (float)Math.Atan2(dir.x, dir.z);
        }
    }
}
