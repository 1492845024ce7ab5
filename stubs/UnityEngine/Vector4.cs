// Stand-in for the engine: Vector4, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector4
    {
        public Vector4(float a0, float a1, float a2, float a3) { }
        public float magnitude { get; set; }
    }
}
