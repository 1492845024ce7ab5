// Stand-in for the engine: WWW, with the members this project calls.
// The download starts at once on a Task (see StandIn/Fetch); a coroutine yielding it waits for isDone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        readonly Task<Fetch> task;

        public WWW(string url) { task = Fetch.Start(url); }
        public bool isDone { get { return task.IsCompleted; } }
        // Empty, as the engine's, while loading or when the download failed.
        public byte[] bytes { get { return (isDone ? task.Result.bytes : null) ?? new byte[0]; } }
        public string error { get { return isDone ? task.Result.error : null; } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(bytes); } }
        public void Dispose() { }
    }
}
