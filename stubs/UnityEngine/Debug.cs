// Stand-in for the engine: Debug, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Debug
    {
        public static void Log(object a0) { }
        public static void LogError(object a0) { }
        public static void DrawRay(Vector3 a0, Vector3 a1, Color a2, float a3, bool a4) { }
        public static void LogException(Exception a0) { }
        public static ILogger logger { get; set; }
    }
}
