// Stand-in for the engine: MeshCollider, with the members this project calls. Its shape is the
// box around the mesh's vertices: the shared mesh, or, with none set, the object's MeshFilter mesh
// (the engine takes that one when the collider is added).
namespace UnityEngine
{
    public class MeshCollider : Collider
    {
        public Mesh sharedMesh { get; set; }

        internal override bool TryGetLocalBox(out Bounds box)
        {
            var mesh = sharedMesh;
            if (mesh == null)
            {
                var filter = GetComponent<MeshFilter>();
                if (filter != null)
                    mesh = filter.mesh;
            }
            var vertices = mesh != null ? mesh.vertices : null;
            if (vertices == null || vertices.Length == 0)
            {
                box = new Bounds();
                return false;
            }
            box = new Bounds(vertices[0], Vector3.zero);
            for (int i = 1; i < vertices.Length; i++)
                box.Encapsulate(vertices[i]);
            return true;
        }
    }
}
