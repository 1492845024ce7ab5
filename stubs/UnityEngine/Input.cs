// Stand-in for the engine: Input, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Input
    {
        public static Touch GetTouch(int a0) { return default; }
        public static bool GetKey(KeyCode a0) { return default; }
        public static bool GetKeyDown(KeyCode a0) { return default; }
        public static Touch[] touches { get; set; }
        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get; set; }
        public static float GetAxis(string a0) { return default; }
        public static bool GetKeyUp(KeyCode a0) { return default; }
        public static bool GetMouseButton(int a0) { return default; }
        public static bool GetMouseButtonDown(int a0) { return default; }
    }
}
