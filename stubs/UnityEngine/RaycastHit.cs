// Stand-in for the engine: RaycastHit, with the members this project calls.
namespace UnityEngine
{
    public struct RaycastHit
    {
        /// <summary>The world point where the ray met the collider.</summary>
        public Vector3 point { get; set; }
    }
}
