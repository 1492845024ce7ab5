// Stand-in for the engine: Gizmos, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawCube(Vector3 a0, Vector3 a1) { }
        public static void DrawLine(Vector3 a0, Vector3 a1) { }
        public static void DrawWireSphere(Vector3 a0, float a1) { }
    }
}
