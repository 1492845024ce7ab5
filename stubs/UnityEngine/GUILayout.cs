// Stand-in for the engine: GUILayout, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUILayout
    {
        public static void Space(float a0) { }
        public static void BeginHorizontal(GUILayoutOption[] a0) { }
        public static void BeginVertical(GUILayoutOption[] a0) { }
        public static void EndHorizontal() { }
        public static void EndVertical() { }
        public static void Label(string a0, GUILayoutOption[] a1) { }
    }
}
