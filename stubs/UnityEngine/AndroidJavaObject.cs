// Stand-in for the engine: AndroidJavaObject, the Android Java bridge; static calls go to the app's Java side stand-in (stubs/AppJava).
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal string className;
        public T CallStatic<T>(string methodName, params object[] args) { return (T)AppJava.JavaSide.CallStatic(className, methodName, args); }
        public void CallStatic(string methodName, params object[] args) { AppJava.JavaSide.CallStatic(className, methodName, args); }
        public void Dispose() { }
    }
}
