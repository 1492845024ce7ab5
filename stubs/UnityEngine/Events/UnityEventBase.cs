// Stand-in for the engine: UnityEventBase, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEventBase
    {
        public void RemoveAllListeners() { }
    }
}
