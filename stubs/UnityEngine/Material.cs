// Stand-in for the engine: Material, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        public bool HasProperty(string a0) { return default; }
        public void SetFloat(string a0, float a1) { }
        public void SetColor(string a0, Color a1) { }
        public Material(Shader a0) { }
        public Color GetColor(string a0) { return default; }
        public float GetFloat(string a0) { return default; }
    }
}
