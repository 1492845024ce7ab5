// Stand-in for the engine: UnityWebRequest, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public class UnityWebRequest
    {
        public bool isError { get; set; }
        public long responseCode { get; set; }
        public string url { get; set; }
        public AsyncOperation Send() { return default; }
        public DownloadHandler downloadHandler { get; set; }
        public string error { get; set; }
        public static UnityWebRequest Get(string a0) { return default; }
    }
}
