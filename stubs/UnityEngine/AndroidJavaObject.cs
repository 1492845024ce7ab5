// Stand-in for the engine: AndroidJavaObject, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        public T CallStatic<T>(string a0, object[] a1) { return default; }
        public void CallStatic(string a0, object[] a1) { }
    }
}
