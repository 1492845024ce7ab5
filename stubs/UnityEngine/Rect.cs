// Stand-in for the engine: Rect, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Rect
    {
        public float height { get; set; }
        public Rect(float a0, float a1, float a2, float a3) { }
        public Vector2 max { get; set; }
        public Vector2 min { get; set; }
        public Vector2 size { get; set; }
        public float width { get; set; }
        public float x { get; set; }
        public float y { get; set; }
    }
}
