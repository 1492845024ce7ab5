// Stand-in for the engine: LightmapSettings, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class LightmapSettings
    {
        public static LightmapData[] lightmaps { get; set; }
    }
}
