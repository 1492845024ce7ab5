// Stand-in for the engine: VideoPlayer, with the members this project calls. It decodes and shows nothing:
// Prepare looks for the file at url (a plain path or file://) and, on a later frame of the player loop, raises
// prepareCompleted when the file is there and errorReceived when it is not; Play, Pause and Stop hold its playing state
// (Stop also drops the preparation, and one still pending).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void ErrorEventHandler(VideoPlayer source, string message);
        public delegate void EventHandler(VideoPlayer source);
        public event ErrorEventHandler errorReceived;
        public event EventHandler prepareCompleted;
        int prepareFrame = -1;
        public void Stop() { isPlaying = isPaused = isPrepared = false; prepareFrame = -1; }
        public void Pause() { isPlaying = false; isPaused = true; }
        public void Play() { isPlaying = true; isPaused = false; }
        public void Prepare() { prepareFrame = Time.frameCount; }
        public bool isPrepared { get; private set; }
        public bool isPlaying { get; private set; }
        public bool isPaused { get; private set; }
        public bool playOnAwake { get; set; }
        public string url { get; set; }
        public bool waitForFirstFrame { get; set; }

        // Called by the player loop each frame while the player is enabled on an active object.
        internal void Frame()
        {
            if (prepareFrame < 0 || prepareFrame >= Time.frameCount) return;
            prepareFrame = -1;
            string path = StandIn.Fetch.LocalPath(url);
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                isPrepared = true;
                prepareCompleted?.Invoke(this);
            }
            else errorReceived?.Invoke(this, "Cannot read file " + url);
        }
    }
}
