// Stand-in for the engine: Profiler, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Profiling
{
    public class Profiler
    {
        public static long GetMonoHeapSizeLong() { return default; }
        public static long GetMonoUsedSizeLong() { return default; }
        public static long GetRuntimeMemorySizeLong(Object o) { return default; }
        public static long usedHeapSizeLong { get; set; }
    }
}
