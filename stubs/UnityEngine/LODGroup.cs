// Stand-in for the engine: LODGroup, with the members this project calls. It holds its level
// count; forcing a level draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class LODGroup : Component
    {
        public int lodCount { get; set; }
        public void ForceLOD(int index) { }
    }
}
