// Stand-in for the engine: DownloadHandler, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public byte[] data { get; set; }
        public string text { get; set; }
    }
}
