// Stand-in for the engine: CapsuleCollider, the collider a cylinder primitive gets: radius 0.5 and
// height 2 along the object's y axis, taken as the box around it.
namespace UnityEngine
{
    public class CapsuleCollider : Collider
    {
        internal override bool TryGetLocalBox(out Bounds box)
        {
            box = new Bounds(Vector3.zero, new Vector3(1f, 2f, 1f));
            return true;
        }
    }
}
