// Stand-in for the engine: LensFlare, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class LensFlare : Behaviour
    {
        public Color color { get; set; }
    }
}
