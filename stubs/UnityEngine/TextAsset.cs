// Stand-in for the engine: TextAsset, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        public string text { get; set; }
    }
}
