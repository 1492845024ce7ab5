// Stand-in for the engine: Application, with the members this project calls.
// The three folders are set by the host; Quit ends UnityEngine.StandIn.Player.Run; OpenURL logs and records the address.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Application
    {
        public static string persistentDataPath { get; set; }
        public static string streamingAssetsPath { get; set; }
        public static string dataPath { get; set; }
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaCarrierDataNetwork;
        public static bool isPlaying { get { return true; } }
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static void OpenURL(string url)
        {
            Debug.Log("Application.OpenURL: " + url);
            Player.OpenedUrls.Add(url);
        }
        public static void Quit()
        {
            Debug.Log("Application.Quit");
            Player.Quit();
        }
    }
}
