// Stand-in for the engine: PrimitiveType, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum PrimitiveType
    {
        Cube,
        Cylinder
    }
}
