// Stand-in for the engine: RectTransform, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class RectTransform : Transform
    {
        public void GetWorldCorners(Vector3[] a0) { }
        public Rect rect { get; set; }
        public Vector2 sizeDelta { get; set; }
        public Vector2 pivot { get; set; }
        public Vector2 anchoredPosition { get; set; }
        public Vector2 anchorMax { get; set; }
        public Vector2 anchorMin { get; set; }
        public Vector2 offsetMax { get; set; }
        public Vector2 offsetMin { get; set; }
    }
}
