// Stand-in for the engine: Material, with the members this project calls. Holds the float and
// colour properties set on it; it has a property once one is set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        private readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();

        public bool HasProperty(string name) { return m_Floats.ContainsKey(name) || m_Colors.ContainsKey(name); }
        public void SetFloat(string name, float value) { m_Floats[name] = value; }
        public void SetColor(string name, Color value) { m_Colors[name] = value; }
        public Material(Shader shader) { }
        public Color GetColor(string name) { Color v; m_Colors.TryGetValue(name, out v); return v; }
        public float GetFloat(string name) { float v; m_Floats.TryGetValue(name, out v); return v; }
    }
}
