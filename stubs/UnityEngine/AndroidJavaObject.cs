// Stand-in for the engine: AndroidJavaObject, the Android Java bridge; calls nothing and returns defaults.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        public T CallStatic<T>(string methodName, params object[] args) { return default; }
        public void CallStatic(string methodName, params object[] args) { }
        public void Dispose() { }
    }
}
