// Stand-in for the engine: UnityEventBase, keeps the listeners of a UnityEvent.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEventBase
    {
        protected readonly List<Delegate> listeners = new List<Delegate>();

        public void RemoveAllListeners() { listeners.Clear(); }
    }
}
