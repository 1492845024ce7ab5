// Stand-in for the engine: Quaternion, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Quaternion
    {
        public static Quaternion identity { get; set; }
        public static Vector3 operator *(Quaternion a0, Vector3 a1) { return default; }
        public static Quaternion Euler(float a0, float a1, float a2) { return default; }
        public float w;
        public float x;
        public float y;
        public float z;
        public void SetLookRotation(Vector3 a0) { }
        public static Quaternion LookRotation(Vector3 a0) { return default; }
        public Quaternion() { }
        public Quaternion(float a0, float a1, float a2, float a3) { }
        public static Quaternion operator *(Quaternion a0, Quaternion a1) { return default; }
        public static Quaternion Euler(Vector3 a0) { return default; }
        public static Quaternion Lerp(Quaternion a0, Quaternion a1, float a2) { return default; }
        public static Quaternion LookRotation(Vector3 a0, Vector3 a1) { return default; }
    }
}
