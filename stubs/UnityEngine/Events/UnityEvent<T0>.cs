// Stand-in for the engine: UnityEvent<T0>, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent<T0> : UnityEventBase
    {
        public void Invoke(T0 a0) { }
    }
}
