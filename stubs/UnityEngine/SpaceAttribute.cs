// Stand-in for the engine: SpaceAttribute, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SpaceAttribute : System.Attribute
    {
        public SpaceAttribute(float height) { }
    }
}
