// Stand-in for the engine: UIVertex, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public UIVertex() { }
    }
}
