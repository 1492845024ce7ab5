// Stand-in for the engine: LightmapData, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
        public LightmapData() { }
    }
}
