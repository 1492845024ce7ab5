// Stand-in for the engine: Touch, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
        public Vector2 deltaPosition { get; set; }
        public int fingerId { get; set; }
    }
}
