// Stand-in for the engine: Ray, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 GetPoint(float a0) { return default; }
        public Vector3 direction { get; set; }
        public Vector3 origin { get; set; }
    }
}
