// Stand-in for the engine: Object, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public static bool operator !=(Object a0, Object a1) { return default; }
        public static implicit operator bool(Object a0) { return default; }
        public static bool operator ==(Object a0, Object a1) { return default; }
        public string name { get; set; }
        public static void Destroy(Object a0) { }
        public static T Instantiate<T>(T a0) { return default; }
        public static void DestroyImmediate(Object a0) { }
        public static void Destroy(Object a0, float a1) { }
        public static T[] FindObjectsOfType<T>() { return default; }
        public string ToString() { return default; }
        public HideFlags hideFlags { get; set; }
        public static T Instantiate<T>(T a0, Vector3 a1, Quaternion a2) { return default; }
    }
}
