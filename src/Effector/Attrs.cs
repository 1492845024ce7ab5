/*
 * Reads and writes one XML element's attributes as typed values. Every getter goes through raw,
 * which yields null for a missing attribute. Every setter goes through SetStr, so the prefix is
 * applied in one place. Floats are written in round-trip form, so a value read back equals the one
 * saved. Because TryParse fails on null, a missing attribute and a malformed one both end in the
 * default.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Typed access to the attributes of one effect XML element, each name prefixed by prefix.
    /// Numbers use the invariant culture, vectors are "x,y,z", lists "a,b,c". A Get without a
    /// default gives the type's zero (null for a string) when the attribute is missing; a Def
    /// variant gives its default when the attribute is missing or does not parse.
    /// </summary>
    public class Attrs
    {
        private readonly XmlElement element;
        /// <summary>
        /// Put before every name, so prefix "hit_" with name "time" addresses hit_time; a null
        /// prefix becomes empty.
        /// </summary>
        private readonly string prefix;

        public Attrs(XmlElement element, string prefix)
        {
            this.element = element;
            this.prefix = prefix ?? string.Empty;
        }

        public bool HasAttr(string name)
        {
            return element.HasAttribute(prefix + name);
        }

        /// <summary>
        /// Null only when the attribute is absent; a present but empty attribute gives an empty
        /// string.
        /// </summary>
        private string raw(string name)
        {
            return HasAttr(name) ? element.GetAttribute(prefix + name) : null;
        }

        public void SetStr(string name, string value)
        {
            // A null value is stored as an empty attribute, which GetStr then returns as empty,
            // not null.
            element.SetAttribute(prefix + name, value ?? string.Empty);
        }

        public string GetStr(string name)
        {
            return raw(name);
        }

        /// <summary>
        /// def replaces only a missing attribute; an empty one is returned as an empty string.
        /// </summary>
        public string GetStrDef(string name, string def)
        {
            return raw(name) ?? def;
        }

        public void SetFloat(string name, float value)
        {
            // The round-trip format keeps the float's full precision, so GetFloat returns the same
            // value that was saved.
            SetStr(name, value.ToString("R", CultureInfo.InvariantCulture));
        }

        public float GetFloat(string name)
        {
            return GetFloatDef(name, 0f);
        }

        public float GetFloatDef(string name, float def)
        {
            float value;
            // NumberStyles.Float allows a sign, an exponent and surrounding spaces, so " 1.5e2 "
            // reads as 150.
            return float.TryParse(raw(name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : def;
        }

        public void SetInt(string name, int value)
        {
            SetStr(name, value.ToString(CultureInfo.InvariantCulture));
        }

        public int GetInt(string name)
        {
            return GetIntDef(name, 0);
        }

        public int GetIntDef(string name, int def)
        {
            int value;
            return int.TryParse(raw(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? value : def;
        }

        public void SetBool(string name, bool value)
        {
            SetStr(name, value ? "true" : "false");
        }

        public bool GetBoolDef(string name, bool def)
        {
            bool value;
            // bool.TryParse ignores case, so "True" reads as true; anything else, such as "1",
            // gives def.
            return bool.TryParse(raw(name), out value) ? value : def;
        }

        public void SetVector3(string name, Vector3 value)
        {
            SetStr(name, string.Join(",", new string[] {
                value.x.ToString("R", CultureInfo.InvariantCulture),
                value.y.ToString("R", CultureInfo.InvariantCulture),
                value.z.ToString("R", CultureInfo.InvariantCulture) }));
        }

        public Vector3 GetVector3(string name)
        {
            return GetVector3Def(name, Vector3.zero);
        }

        public Vector3 GetVector3Def(string name, Vector3 def)
        {
            string text = raw(name);
            if (text == null)
                return def;
            string[] parts = text.Split(',');
            float x, y, z;
            // Exactly three parts must parse: "1,2" or "1,2,x" gives def, while "1, 2, 3" parses
            // because the style allows surrounding spaces.
            if (parts.Length != 3 ||
                !float.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x) ||
                !float.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y) ||
                !float.TryParse(parts[2], NumberStyles.Float, CultureInfo.InvariantCulture, out z))
                return def;
            return new Vector3(x, y, z);
        }

        public void SetListInt(string name, List<int> value)
        {
            List<string> items = new List<string>();
            foreach (int i in value)
                items.Add(i.ToString(CultureInfo.InvariantCulture));
            // An empty list writes an empty attribute, which GetListInt reads back as an empty
            // list.
            SetStr(name, string.Join(",", items.ToArray()));
        }

        public List<int> GetListInt(string name)
        {
            List<int> list = new List<int>();
            string text = raw(name);
            if (string.IsNullOrEmpty(text))
                return list;
            foreach (string part in text.Split(','))
            {
                int value;
                // Items that do not parse are dropped, so "1,x,3" yields [1,3] rather than failing
                // the whole list.
                if (int.TryParse(part, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
                    list.Add(value);
            }
            return list;
        }
    }
}
