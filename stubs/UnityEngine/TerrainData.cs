// Stand-in for the engine: TerrainData, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TerrainData : Object
    {
        public SplatPrototype[] splatPrototypes { get; set; }
    }
}
