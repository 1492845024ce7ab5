// Stand-in for the engine: Material, with the members this project calls. Holds the float, colour,
// vector and texture properties set on it; it has a property once one is set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        // The properties set, by name; it has a property once one is set, and a get of one never set gives the default.
        private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();
        public bool HasProperty(string name) { return m_Properties.ContainsKey(name); }
        public void SetFloat(string name, float value) { m_Properties[name] = value; }
        public void SetColor(string name, Color value) { m_Properties[name] = value; }
        public void SetVector(string name, Vector4 value) { m_Properties[name] = value; }
        public void SetTexture(string name, Texture value) { m_Properties[name] = value; }
        public Material(Shader shader) { }
        public Color GetColor(string name) { object v; return m_Properties.TryGetValue(name, out v) && v is Color ? (Color)v : default; }
        public float GetFloat(string name) { object v; return m_Properties.TryGetValue(name, out v) && v is float ? (float)v : default; }
        public Vector4 GetVector(string name) { object v; return m_Properties.TryGetValue(name, out v) && v is Vector4 ? (Vector4)v : default; }
        public Texture GetTexture(string name) { object v; return m_Properties.TryGetValue(name, out v) ? v as Texture : null; }
    }
}
