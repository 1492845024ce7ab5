// Stand-in for the engine: VertexHelper, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class VertexHelper
    {
        public void PopulateUIVertex(ref UIVertex a0, int a1) { }
        public void AddUIVertexQuad(UIVertex[] a0) { }
        public void Clear() { }
        public void SetUIVertex(UIVertex a0, int a1) { }
        public int currentVertCount { get; set; }
    }
}
