// Stand-in for the engine: UnityEvent, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction a0) { }
    }
}
