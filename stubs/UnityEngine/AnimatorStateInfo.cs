// Stand-in for the engine: AnimatorStateInfo, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        public bool IsName(string name) { return default; }
        public float length { get; set; }
    }
}
