// Stand-in for the engine: Physics, with the members this project calls. It answers from the
// enabled colliders on active objects in the scene, each taken as its world bounds (an
// axis-aligned box); triggers count, as by the engine's default.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Physics
    {
        private const int AllLayers = ~0;
        private const int DefaultRaycastLayers = ~(1 << 2); // all but "Ignore Raycast"

        /// <summary>Every collider whose box shares some volume with the box at
        /// <paramref name="center"/> with <paramref name="halfExtents"/> (touching faces do not count).</summary>
        public static Collider[] OverlapBox(Vector3 center, Vector3 halfExtents)
        {
            var found = new List<Collider>();
            var probe = new Bounds(center, halfExtents * 2f);
            foreach (var hit in Colliders(AllLayers))
                if (Overlaps(hit.Value, probe))
                    found.Add(hit.Key);
            return found.ToArray();
        }

        /// <summary>True when a collider on the mask's layers overlaps the box (rotated by
        /// <paramref name="orientation"/>, taken as the axis-aligned box around it).</summary>
        public static bool CheckBox(Vector3 center, Vector3 halfExtents, Quaternion orientation, int layermask)
        {
            var x = orientation * new Vector3(halfExtents.x, 0f, 0f);
            var y = orientation * new Vector3(0f, halfExtents.y, 0f);
            var z = orientation * new Vector3(0f, 0f, halfExtents.z);
            var extents = new Vector3(
                Mathf.Abs(x.x) + Mathf.Abs(y.x) + Mathf.Abs(z.x),
                Mathf.Abs(x.y) + Mathf.Abs(y.y) + Mathf.Abs(z.y),
                Mathf.Abs(x.z) + Mathf.Abs(y.z) + Mathf.Abs(z.z));
            var probe = new Bounds(center, extents * 2f);
            foreach (var hit in Colliders(layermask))
                if (Overlaps(hit.Value, probe))
                    return true;
            return false;
        }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);
        }

        /// <summary>The nearest collider on the mask's layers the ray enters within
        /// <paramref name="maxDistance"/>; a collider the ray starts inside is not hit, as in the engine.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            float nearest = float.PositiveInfinity;
            foreach (var hit in Colliders(layerMask))
            {
                float enter;
                if (Enter(ray, hit.Value, out enter) && enter <= maxDistance && enter < nearest)
                    nearest = enter;
            }
            if (float.IsPositiveInfinity(nearest))
                return false;
            hitInfo.point = ray.GetPoint(nearest);
            return true;
        }

        private static IEnumerable<KeyValuePair<Collider, Bounds>> Colliders(int layerMask)
        {
            var all = Object.FindObjectsOfType<Collider>();
            if (all == null)
                yield break;
            foreach (var collider in all)
            {
                if (collider == null || !collider.enabled || !IsActive(collider.gameObject))
                    continue;
                if (((1 << collider.gameObject.layer) & layerMask) == 0)
                    continue;
                Bounds world;
                if (collider.TryGetWorldBounds(out world))
                    yield return new KeyValuePair<Collider, Bounds>(collider, world);
            }
        }

        // Active in the hierarchy: the object and all its parents are active.
        private static bool IsActive(GameObject gameObject)
        {
            if (gameObject == null)
                return false;
            for (var t = gameObject.transform; t != null; t = t.parent)
                if (!t.gameObject.activeSelf)
                    return false;
            return gameObject.activeSelf;
        }

        private static bool Overlaps(Bounds a, Bounds b)
        {
            Vector3 aMin = a.min, aMax = a.max, bMin = b.min, bMax = b.max;
            return aMin.x < bMax.x && bMin.x < aMax.x
                && aMin.y < bMax.y && bMin.y < aMax.y
                && aMin.z < bMax.z && bMin.z < aMax.z;
        }

        // Slab test: the distance at which the ray enters the box, if it does ahead of its origin.
        private static bool Enter(Ray ray, Bounds box, out float enter)
        {
            Vector3 o = ray.origin, d = ray.direction, lo = box.min, hi = box.max;
            float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
            if (!Slab(o.x, d.x, lo.x, hi.x, ref tMin, ref tMax)
                || !Slab(o.y, d.y, lo.y, hi.y, ref tMin, ref tMax)
                || !Slab(o.z, d.z, lo.z, hi.z, ref tMin, ref tMax))
            {
                enter = 0f;
                return false;
            }
            enter = tMin;
            return tMin >= 0f && tMin <= tMax;
        }

        private static bool Slab(float origin, float direction, float lo, float hi, ref float tMin, ref float tMax)
        {
            if (direction == 0f)
                return origin >= lo && origin <= hi;
            float t1 = (lo - origin) / direction, t2 = (hi - origin) / direction;
            if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
            if (t1 > tMin) tMin = t1;
            if (t2 < tMax) tMax = t2;
            return tMin <= tMax;
        }
    }
}
