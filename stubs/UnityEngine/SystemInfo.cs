// Stand-in for the engine: SystemInfo, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Each value can be set and is null, zero or false until it is, unlike the engine, where these
    /// are read-only values taken from the device.
    /// </summary>
    public class SystemInfo
    {
        public static string graphicsDeviceName { get; set; }
        public static int systemMemorySize { get; set; }
        public static int processorFrequency { get; set; }
        public static string deviceModel { get; set; }
        public static int graphicsMemorySize { get; set; }
        public static int processorCount { get; set; }
        public static bool supportsImageEffects { get; set; }
    }
}
