// Stand-in for the engine: GUILayout, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUILayout
    {
        public static void Space(float pixels) { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void EndVertical() { }
        public static void Label(string text, params GUILayoutOption[] options) { }
    }
}
