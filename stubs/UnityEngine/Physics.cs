// Stand-in for the engine: Physics, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Physics
    {
        public static bool CheckBox(Vector3 a0, Vector3 a1, Quaternion a2, int a3) { return default; }
        public static Collider[] OverlapBox(Vector3 a0, Vector3 a1) { return default; }
        public static bool Raycast(Ray a0, out RaycastHit a1, float a2, int a3) { a1 = default; return default; }
        public static bool Raycast(Ray a0, out RaycastHit a1) { a1 = default; return default; }
    }
}
