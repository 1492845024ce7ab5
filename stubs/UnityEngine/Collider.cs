// Stand-in for the engine: Collider, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Collider : Component
    {
        public Bounds bounds { get; set; }
        public bool isTrigger { get; set; }
    }
}
