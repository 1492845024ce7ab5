// Stand-in for the engine: Mathf, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Mathf
    {
        public static float Abs(float a0) { return default; }
        public static float Max(float a0, float a1) { return default; }
        public static bool Approximately(float a0, float a1) { return default; }
        public static float Clamp(float a0, float a1, float a2) { return default; }
        public static int Clamp(int a0, int a1, int a2) { return default; }
        public static float Cos(float a0) { return default; }
        public static float Min(float a0, float a1) { return default; }
        public const float Deg2Rad = default;
        public static int Abs(int a0) { return default; }
        public static float Sin(float a0) { return default; }
        public static float Sqrt(float a0) { return default; }
        public static float Tan(float a0) { return default; }
        public static float Lerp(float a0, float a1, float a2) { return default; }
        public static int Max(int a0, int a1) { return default; }
        public static int Min(int a0, int a1) { return default; }
        public static int RoundToInt(float a0) { return default; }
        public const float PI = default;
        public const float Rad2Deg = default;
        public static float Acos(float a0) { return default; }
        public static int CeilToInt(float a0) { return default; }
        public static float Clamp01(float a0) { return default; }
        public static float InverseLerp(float a0, float a1, float a2) { return default; }
        public static float Repeat(float a0, float a1) { return default; }
    }
}
