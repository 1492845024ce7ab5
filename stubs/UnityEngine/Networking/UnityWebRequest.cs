// Stand-in for the engine: UnityWebRequest, with the members this project calls.
// Send() starts the download on a Task (see StandIn/Fetch); isError is a network (or file) error, HTTP errors show in responseCode.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine.StandIn;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        Task<Fetch> task;

        public string url { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool isError { get { return Result != null && Result.networkError; } }
        public long responseCode { get { return Result == null ? 0 : Result.responseCode; } }
        public string error { get { return Result == null ? null : Result.error; } }
        Fetch Result { get { return task != null && task.IsCompleted ? task.Result : null; } }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest { url = uri, downloadHandler = new DownloadHandler() }; }

        public AsyncOperation Send()
        {
            task = Fetch.Start(url).ContinueWith(t =>
            {
                if (downloadHandler != null && !t.Result.networkError) downloadHandler.data = t.Result.bytes;
                return t.Result;
            });
            return new AsyncOperation { check = () => task.IsCompleted };
        }

        public void Dispose() { }
    }
}
