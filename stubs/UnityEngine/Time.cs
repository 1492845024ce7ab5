// Stand-in for the engine: Time, with the members this project calls.
// Advanced by UnityEngine.StandIn.Player each frame (a fixed step; see there).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Time
    {
        public static float deltaTime { get; internal set; }
        public static int frameCount { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static float time { get; internal set; }
    }
}
