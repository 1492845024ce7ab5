// Stand-in for the engine: Behaviour, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        public bool enabled { get; set; }
    }
}
