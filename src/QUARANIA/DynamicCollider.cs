/*
 * Describes a named dynamic shape: its grid of DynamicCube columns, an anchor point, and a
 * precomputed squared radius. DynamicObject uses that radius for a cheap distance test before any
 * grid lookup.
 */
using UnityEngine;

namespace QUARANIA
{
    public class DynamicCollider
    {
        public readonly string name;

        public readonly Vector3 anchor;

        public readonly ColliderShape<DynamicCube> collider;

        /// <summary>
        /// Kept squared so callers can compare it with squared distances and skip a square root.
        /// </summary>
        public readonly float squaredRadius;

        public DynamicCollider(string name, Vector3 anchor, ColliderShape<DynamicCube> collider)
        {
            this.name = name;

            this.anchor = anchor;

            this.collider = collider;

            this.squaredRadius = GetSquaredRadius();
        }

        /// <summary>
        /// Largest squared XZ distance from the anchor to the four corners of the footprint, which
        /// spans 0..GridCountX*Step by 0..GridCountZ*Step. Example: 4 by 2 cells of step 1 with
        /// anchor (1, 0, 1) gives corner (4, 2) at a squared distance of 9 + 1 = 10.
        /// </summary>
        private float GetSquaredRadius()
        {
            Vector2 anchorXZ = new Vector2(anchor.x, anchor.z);
            Vector2[] vertices = new Vector2[]{
                new Vector2(0, 0),
                new Vector2(0, collider.GridCountZ * collider.Step),
                new Vector2(collider.GridCountX * collider.Step, 0),
                new Vector2(collider.GridCountX * collider.Step, collider.GridCountZ * collider.Step),
            };
            float max = 0;
            foreach (var item in vertices)
            {
                max = Mathf.Max(max, (item - anchorXZ).sqrMagnitude);
            }
            return max;
        }
    }
}
