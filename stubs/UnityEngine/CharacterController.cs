// Stand-in for the engine: CharacterController, with the members this project calls. Its shape
// is the box around the engine's default capsule (radius 0.5, height 2, centred on the object).
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        /// <summary>Moves the object by the horizontal part of the speed over this frame's
        /// deltaTime (the vertical part is ignored, as in the engine); it stays grounded.</summary>
        public bool SimpleMove(Vector3 speed)
        {
            var t = transform;
            if (t != null)
                t.position = t.position + new Vector3(speed.x, 0f, speed.z) * Time.deltaTime;
            return true;
        }

        internal override bool TryGetLocalBox(out Bounds box)
        {
            box = new Bounds(Vector3.zero, new Vector3(1f, 2f, 1f));
            return true;
        }
    }
}
