// Stand-in for the engine: UIVertex, one vertex of a UI mesh.
namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public UIVertex() { }
    }
}
