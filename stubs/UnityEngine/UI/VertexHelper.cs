// Stand-in for the engine: VertexHelper, keeps the vertices and triangle indices of a UI mesh.
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class VertexHelper
    {
        private readonly List<UIVertex> m_Vertices = new List<UIVertex>();
        private readonly List<int> m_Indices = new List<int>();

        public int currentVertCount { get { return m_Vertices.Count; } }

        public void Clear()
        {
            m_Vertices.Clear();
            m_Indices.Clear();
        }

        // Throws when i is outside the vertices, as the engine does.
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = m_Vertices[i]; }

        public void SetUIVertex(UIVertex vertex, int i) { m_Vertices[i] = vertex; }

        public void AddVert(UIVertex v) { m_Vertices.Add(v); }

        public void AddTriangle(int idx0, int idx1, int idx2)
        {
            m_Indices.Add(idx0);
            m_Indices.Add(idx1);
            m_Indices.Add(idx2);
        }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            int start = currentVertCount;
            for (int i = 0; i < 4; i++)
                AddVert(verts[i]);
            AddTriangle(start, start + 1, start + 2);
            AddTriangle(start + 2, start + 3, start);
        }

        /// <summary>
        /// Only vertex positions and triangles reach the mesh in this stub, whereas Unity's
        /// FillMesh also copies colors, UVs, normals and tangents.
        /// </summary>
        public void FillMesh(Mesh mesh)
        {
            var positions = new Vector3[m_Vertices.Count];
            for (int i = 0; i < positions.Length; i++)
                positions[i] = m_Vertices[i].position;
            mesh.vertices = positions;
            mesh.triangles = m_Indices.ToArray();
        }
    }
}
