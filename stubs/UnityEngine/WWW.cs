// Stand-in for the engine: WWW, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class WWW
    {
        public WWW(string a0) { }
        public byte[] bytes { get; set; }
        public string error { get; set; }
        public void Dispose() { }
        public string text { get; set; }
    }
}
