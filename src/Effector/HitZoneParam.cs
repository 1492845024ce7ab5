/*
 * Plain fields with no behavior of their own: an offset, x and z lengths, bottom and top heights,
 * and an integer y angle.
 */
using UnityEngine;

namespace Effector
{
    public class HitZoneParam
    {
        public Vector3 offset;
        public float xLength;
        public float zLength;
        public float bottomHeight;
        public float topHeight;
        public int yAngle;
    }
}
