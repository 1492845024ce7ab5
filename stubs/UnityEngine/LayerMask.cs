// Stand-in for the engine: LayerMask, with the members this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        private int m_Mask;

        /// <summary>The mask's bits (Slate's binder reads a cutscene's active layers as an int).</summary>
        public static implicit operator int(LayerMask mask) { return mask.m_Mask; }

        // The engine's built-in layers. The project's own layers (its layer settings are not in
        // this repository) are given the free user layers 8..31 in the order they are first named.
        private static readonly Dictionary<string, int> s_Layers = new Dictionary<string, int>
        {
            { "Default", 0 }, { "TransparentFX", 1 }, { "Ignore Raycast", 2 }, { "Water", 4 }, { "UI", 5 },
        };
        private static int s_NextUserLayer = 8;

        /// <summary>The layer index for the name; -1 for an empty name or when all 32 layers are taken.</summary>
        public static int NameToLayer(string layerName)
        {
            if (string.IsNullOrEmpty(layerName))
                return -1;
            lock (s_Layers)
            {
                int layer;
                if (s_Layers.TryGetValue(layerName, out layer))
                    return layer;
                if (s_NextUserLayer > 31)
                    return -1;
                s_Layers.Add(layerName, s_NextUserLayer);
                return s_NextUserLayer++;
            }
        }
    }
}
