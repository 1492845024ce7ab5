// Stand-in for the engine: Renderer, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public Material material { get; set; }
        public Material[] materials { get; set; }
        public bool enabled { get; set; }
        public Bounds bounds { get; set; }
    }
}
