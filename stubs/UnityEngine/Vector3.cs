// Stand-in for the engine: Vector3, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float y;
        public float x;
        public float z;
        public Vector3(float a0, float a1, float a2) { }
        public static Vector3 zero { get; set; }
        public static Vector3 operator *(Vector3 a0, float a1) { return default; }
        public static Vector3 operator +(Vector3 a0, Vector3 a1) { return default; }
        public static Vector3 operator -(Vector3 a0, Vector3 a1) { return default; }
        public Vector3 normalized { get { return default; } }
        public float magnitude { get; set; }
        public static float Distance(Vector3 a0, Vector3 a1) { return default; }
        public static Vector3 one { get; set; }
        public static Vector3 up { get; set; }
        public static Vector3 forward { get; set; }
        public Vector3(float a0, float a1) { }
        public static bool operator ==(Vector3 a0, Vector3 a1) { return default; }
        public static bool operator !=(Vector3 a0, Vector3 a1) { return default; }
        public static float Angle(Vector3 a0, Vector3 a1) { return default; }
        public static Vector3 Cross(Vector3 a0, Vector3 a1) { return default; }
        public static Vector3 down { get; set; }
    }
}
