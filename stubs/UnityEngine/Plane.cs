// Stand-in for the engine: Plane, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Plane
    {
        public Plane(Vector3 a0, Vector3 a1) { }
        public bool Raycast(Ray a0, out float a1) { a1 = default; return default; }
    }
}
