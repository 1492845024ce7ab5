// Stand-in for the engine: Random, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Random
    {
        public static float Range(float a0, float a1) { return default; }
    }
}
