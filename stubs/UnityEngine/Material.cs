// Stand-in for the engine: Material, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        public bool HasProperty(string name) { return default; }
        public void SetFloat(string name, float value) { }
        public void SetColor(string name, Color value) { }
        public Material(Shader shader) { }
        public Color GetColor(string name) { return default; }
        public float GetFloat(string name) { return default; }
    }
}
