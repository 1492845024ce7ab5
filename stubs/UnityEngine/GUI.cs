// Stand-in for the engine: GUI, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUI
    {
        public static bool Button(Rect a0, string a1) { return default; }
        public static void Box(Rect a0, string a1, GUIStyle a2) { }
        public static bool changed { get; set; }
        public static Color color { get; set; }
    }
}
