// Stand-in for the engine: Shader, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        public bool isSupported { get; set; }
        // Every shader is in the build: a shader of that name, which the stand-in supports.
        public static Shader Find(string name) { return new Shader { name = name, isSupported = true }; }

        // The global shader properties set, by name; a get of one never set gives the default.
        private static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();
        public static void SetGlobalColor(string name, Color value) { s_Globals[name] = value; }
        public static void SetGlobalFloat(string name, float value) { s_Globals[name] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[name] = value; }
        public static Color GetGlobalColor(string name) { object v; return s_Globals.TryGetValue(name, out v) && v is Color ? (Color)v : default; }
        public static float GetGlobalFloat(string name) { object v; return s_Globals.TryGetValue(name, out v) && v is float ? (float)v : default; }
    }
}
