// Stand-in for the engine: Texture, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int anisoLevel { get; set; }
        public FilterMode filterMode { get; set; }
        public int height { get; set; }
        public int width { get; set; }
    }
}
