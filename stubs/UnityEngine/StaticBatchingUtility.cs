// Stand-in for the engine: StaticBatchingUtility, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class StaticBatchingUtility
    {
        public static void Combine(GameObject staticBatchRoot) { }
    }
}
