/*
 * Keeps key/value pairs in insertion order while also allowing lookup by key through Map.
 */
using System;
using System.Collections.Generic;

namespace Config
{
    public class KeyedList<TKey, TValue>
    {
        public KeyedList()
        {
            OrderedKeys = new List<TKey>();
            OrderedValues = new List<TValue>();
            Map = new Dictionary<TKey, TValue>();
        }

        public List<TKey> OrderedKeys { get; private set; }
        public List<TValue> OrderedValues { get; private set; }
        public Dictionary<TKey, TValue> Map { get; private set; }

        /// <summary>
        /// All three collections grow together; a duplicate key makes Map.Add throw after the key
        /// and value are already in the ordered lists.
        /// </summary>
        public void Add(TKey key, TValue value)
        {
            OrderedKeys.Add(key);
            OrderedValues.Add(value);
            Map.Add(key, value);
        }

        public bool TryGetValue(TKey key, out TValue val)
        {
            return Map.TryGetValue(key, out val);
        }

        public override string ToString()
        {
            string[] strs = new string[OrderedKeys.Count];
            int i = 0;
            foreach (TKey k in OrderedKeys)
            {
                // Keys a, b with values 1, 2 give {a=1, b=2}.
                strs[i] = k + "=" + OrderedValues[i];
                i++;
            }

            return "{" + String.Join(", ", strs) + "}";
        }
    }
}
