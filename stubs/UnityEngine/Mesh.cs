// Stand-in for the engine: Mesh, with the members this project calls; also builds the primitives' meshes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; }
        public Mesh() { }
        public int[] triangles { get; set; }
        public Vector2[] uv { get; set; }

        // The primitives' meshes: a unit cube's eight corners; a cylinder of radius 0.5 from y -1 to 1, in 16 sides.
        internal static Mesh Cube()
        {
            var v = new Vector3[8];
            for (int i = 0; i < 8; i++) v[i] = new Vector3((i & 1) - 0.5f, ((i >> 1) & 1) - 0.5f, ((i >> 2) & 1) - 0.5f);
            return new Mesh { vertices = v, triangles = new[] { 0, 2, 3, 0, 3, 1, 4, 5, 7, 4, 7, 6, 0, 1, 5, 0, 5, 4, 2, 6, 7, 2, 7, 3, 0, 4, 6, 0, 6, 2, 1, 3, 7, 1, 7, 5 } };
        }

        internal static Mesh Cylinder()
        {
            const int sides = 16;
            var v = new Vector3[sides * 2];
            var t = new List<int>();
            for (int i = 0; i < sides; i++)
            {
                float a = i * 2f * Mathf.PI / sides;
                v[i] = new Vector3(0.5f * Mathf.Cos(a), -1f, 0.5f * Mathf.Sin(a));
                v[i + sides] = new Vector3(v[i].x, 1f, v[i].z);
                int n = (i + 1) % sides;
                t.AddRange(new[] { i, i + sides, n + sides, i, n + sides, n });
            }
            return new Mesh { vertices = v, triangles = t.ToArray() };
        }
    }
}
