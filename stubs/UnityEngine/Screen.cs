// Stand-in for the engine: Screen, with the members this project calls; a 1920x1080 screen unless set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Screen
    {
        public static int width { get; set; } = 1920;
        public static float dpi { get; set; }
        public static int height { get; set; } = 1080;
        public static ScreenOrientation orientation { get; set; }
    }
}
