// Stand-in for the engine: GUI, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUI
    {
        public static bool Button(Rect position, string text) { return default; }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static bool changed { get; set; }
        public static Color color { get; set; }
    }
}
