// Stand-in for the engine: GUILayoutUtility, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUILayoutUtility
    {
        public static Rect GetRect(float width, float height) { return default; }
    }
}
