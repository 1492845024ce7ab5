// Stand-in for the engine: Application, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Application
    {
        public static string persistentDataPath { get; set; }
        public static string streamingAssetsPath { get; set; }
        public static NetworkReachability internetReachability { get; set; }
        public static bool isPlaying { get; set; }
        public static void OpenURL(string a0) { }
        public static void Quit() { }
        public static string dataPath { get; set; }
        public static RuntimePlatform platform { get; set; }
    }
}
