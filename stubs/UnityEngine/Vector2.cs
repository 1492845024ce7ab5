// Stand-in for the engine: Vector2, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float y;
        public float x;
        public Vector2(float a0, float a1) { }
        public static implicit operator Vector3(Vector2 a0) { return default; }
        public static Vector2 operator -(Vector2 a0, Vector2 a1) { return default; }
        public float magnitude { get; set; }
        public static Vector2 zero { get; set; }
        public static implicit operator Vector2(Vector3 a0) { return default; }
        public static bool operator ==(Vector2 a0, Vector2 a1) { return default; }
        public static bool operator !=(Vector2 a0, Vector2 a1) { return default; }
        public static Vector2 operator *(Vector2 a0, float a1) { return default; }
        public float sqrMagnitude { get; set; }
        public Vector2 normalized { get { return default; } }
    }
}
