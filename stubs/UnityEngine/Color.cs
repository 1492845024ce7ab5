// Stand-in for the engine: Color, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Color
    {
        public static Color red { get; set; }
        public static Color green { get; set; }
        public static Color blue { get; set; }
        public static Color black { get; set; }
        public static Color gray { get; set; }
        public static Color magenta { get; set; }
        public static Color white { get; set; }
        public static Color yellow { get; set; }
        public static Color Lerp(Color a0, Color a1, float a2) { return default; }
        public static Color cyan { get; set; }
        public static Color grey { get; set; }
    }
}
