// Stand-in for the engine: Bounds, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 min { get; set; }
        public Vector3 max { get; set; }
        public Bounds(Vector3 a0, Vector3 a1) { }
        public Bounds() { }
        public bool Contains(Vector3 a0) { return default; }
        public void Encapsulate(Bounds a0) { }
        public void Encapsulate(Vector3 a0) { }
        public Vector3 center { get; set; }
        public Vector3 extents { get; set; }
    }
}
