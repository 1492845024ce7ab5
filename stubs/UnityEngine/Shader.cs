// Stand-in for the engine: Shader, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Shader : Object
    {
        public bool isSupported { get; set; }
        public static Shader Find(string name) { return default; }
    }
}
