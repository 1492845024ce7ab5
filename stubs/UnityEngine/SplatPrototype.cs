// Stand-in for the engine: SplatPrototype, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SplatPrototype
    {
        public Texture2D texture { get; set; }
    }
}
