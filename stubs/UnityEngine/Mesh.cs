// Stand-in for the engine: Mesh, with the members this project calls.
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
    }
}
