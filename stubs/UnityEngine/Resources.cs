// Stand-in for the engine: Resources, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() { return default; }
        public static T Load<T>(string a0) { return default; }
        public static ResourceRequest LoadAsync(string a0) { return default; }
    }
}
