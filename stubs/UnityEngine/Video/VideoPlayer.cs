// Stand-in for the engine: VideoPlayer, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public delegate void EventHandler(VideoPlayer source);
        public event ErrorEventHandler errorReceived;
        public event EventHandler prepareCompleted;
        public void Stop() { }
        public void Pause() { }
        public void Play() { }
        public void Prepare() { }
        public bool playOnAwake { get; set; }
        public string url { get; set; }
        public bool waitForFirstFrame { get; set; }
    }
}
