// Stand-in for the engine: TextGenerator, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextGenerator
    {
        public bool Populate(string str, TextGenerationSettings settings) { return default; }
        public IList<UIVertex> verts { get; set; }
    }
}
