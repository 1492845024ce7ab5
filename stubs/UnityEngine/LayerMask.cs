// Stand-in for the engine: LayerMask, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        public static int NameToLayer(string a0) { return default; }
    }
}
