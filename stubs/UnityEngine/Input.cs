// Stand-in for the engine: Input, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Input
    {
        public static Touch GetTouch(int index) { return default; }
        public static bool GetKey(KeyCode key) { return default; }
        public static bool GetKeyDown(KeyCode key) { return default; }
        // No finger on the screen unless set: an empty array, as the engine gives.
        public static Touch[] touches { get; set; } = new Touch[0];
        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get; set; }
        public static float GetAxis(string axisName) { return default; }
        public static bool GetKeyUp(KeyCode key) { return default; }
        public static bool GetMouseButton(int button) { return default; }
        public static bool GetMouseButtonDown(int button) { return default; }
    }
}
