// Stand-in for the engine: Collider, with the members this project calls. Its shape is a box in
// the object's local space (the subclasses say which), and its bounds are that box carried into
// the world by the object's transform, as Physics sees it.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        /// <summary>The world-space axis-aligned box around the collider; empty at the origin when
        /// the collider has no shape.</summary>
        public Bounds bounds
        {
            get
            {
                Bounds b;
                return TryGetWorldBounds(out b) ? b : new Bounds();
            }
        }

        /// <summary>The shape in local space: a unit box at the origin unless a subclass says
        /// otherwise; false when there is no shape (a mesh collider without a mesh).</summary>
        internal virtual bool TryGetLocalBox(out Bounds box)
        {
            box = new Bounds(Vector3.zero, Vector3.one);
            return true;
        }

        internal bool TryGetWorldBounds(out Bounds world)
        {
            Bounds local;
            if (!TryGetLocalBox(out local))
            {
                world = new Bounds();
                return false;
            }
            var t = transform;
            if (t == null)
            {
                world = local;
                return true;
            }
            Vector3 lo = local.min, hi = local.max;
            world = new Bounds(t.TransformPoint(lo), Vector3.zero);
            for (int i = 1; i < 8; i++)
            {
                var corner = new Vector3((i & 1) != 0 ? hi.x : lo.x, (i & 2) != 0 ? hi.y : lo.y, (i & 4) != 0 ? hi.z : lo.z);
                world.Encapsulate(t.TransformPoint(corner));
            }
            return true;
        }
    }
}
