// Stand-in for the engine: Screen, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Screen
    {
        public static int width { get; set; }
        public static float dpi { get; set; }
        public static int height { get; set; }
        public static ScreenOrientation orientation { get; set; }
    }
}
