// Stand-in for the engine: TextGenerator, with the members this project calls. Lays out one quad
// per character, fontSize square, left to right from the extents' top-left corner about the pivot
// (aligned upper left); a newline starts the next line, and with Wrap so does a character that
// would pass the extents' width (at least one character a line). As the engine does, the last
// quad is an empty one at the end of the text. The preferred width and height are those of the
// layout's quads (the last, empty one left out), the width unwrapped.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextGenerator
    {
        public bool Populate(string str, TextGenerationSettings settings)
        {
            var list = new List<UIVertex>();
            float size = settings.fontSize, left = -settings.generationExtents.x * settings.pivot.x;
            float x = left, top = settings.generationExtents.y * (1f - settings.pivot.y);
            bool wrap = settings.horizontalOverflow == HorizontalWrapMode.Wrap;
            foreach (char c in (str ?? "") + "\n")
            {
                if (c != '\n' && wrap && x > left && x + size > left + settings.generationExtents.x)
                {
                    x = left;
                    top -= size;
                }
                float x1 = c == '\n' ? x : x + size;
                var quad = new UIVertex[4];
                quad[0].position = new Vector3(x, top, 0);
                quad[1].position = new Vector3(x1, top, 0);
                quad[2].position = new Vector3(x1, top - size, 0);
                quad[3].position = new Vector3(x, top - size, 0);
                list.AddRange(quad);
                x = x1;
                if (c == '\n')
                {
                    x = left;
                    top -= size;
                }
            }
            verts = list;
            return true;
        }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            settings.horizontalOverflow = HorizontalWrapMode.Overflow;
            Populate(str, settings);
            return Extent(true);
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            Populate(str, settings);
            return Extent(false);
        }

        float Extent(bool across)
        {
            if (verts.Count <= 4)
                return 0;
            float min = float.MaxValue, max = float.MinValue;
            for (int i = 0; i < verts.Count - 4; i++)
            {
                float v = across ? verts[i].position.x : verts[i].position.y;
                min = Math.Min(min, v);
                max = Math.Max(max, v);
            }
            return max - min;
        }

        public IList<UIVertex> verts { get; set; }
    }
}
