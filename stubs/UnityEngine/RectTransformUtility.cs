// Stand-in for the engine: RectTransformUtility, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class RectTransformUtility
    {
        public static bool ScreenPointToLocalPointInRectangle(RectTransform a0, Vector2 a1, Camera a2, out Vector2 a3) { a3 = default; return default; }
    }
}
