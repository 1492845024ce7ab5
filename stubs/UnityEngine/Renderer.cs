// Stand-in for the engine: Renderer, with the members this project calls. Its bounds are the box
// around its object's MeshFilter mesh carried into the world by the transform, unless set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        private Bounds? m_Bounds;

        public Material material { get; set; }
        public Material[] materials { get; set; }
        public bool enabled { get; set; } = true;

        public Bounds bounds
        {
            get
            {
                if (m_Bounds.HasValue) return m_Bounds.Value;
                var filter = GetComponent<MeshFilter>();
                var vertices = filter != null && filter.mesh != null ? filter.mesh.vertices : null;
                if (vertices == null || vertices.Length == 0) return new Bounds(transform.position, Vector3.zero);
                var world = new Bounds(transform.TransformPoint(vertices[0]), Vector3.zero);
                foreach (var v in vertices) world.Encapsulate(transform.TransformPoint(v));
                return world;
            }
            set { m_Bounds = value; }
        }
    }
}
