// Stand-in for the engine: BoxCollider, with the members this project calls.
namespace UnityEngine
{
    public class BoxCollider : Collider
    {
        /// <summary>The box's centre in the object's local space.</summary>
        public Vector3 center { get; set; }
        /// <summary>The box's size in the object's local space (a unit cube by default, as in the engine).</summary>
        public Vector3 size { get; set; } = Vector3.one;

        internal override bool TryGetLocalBox(out Bounds box)
        {
            box = new Bounds(center, size);
            return true;
        }
    }
}
