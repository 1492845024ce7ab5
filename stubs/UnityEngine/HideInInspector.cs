// Stand-in for the engine: HideInInspector, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class HideInInspector : System.Attribute
    {
        public HideInInspector() { }
    }
}
