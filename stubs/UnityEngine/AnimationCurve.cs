// Stand-in for the engine: AnimationCurve, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationCurve
    {
        public float Evaluate(float a0) { return default; }
    }
}
