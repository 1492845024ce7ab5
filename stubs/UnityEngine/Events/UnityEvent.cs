// Stand-in for the engine: UnityEvent, keeps and invokes its listeners.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void RemoveListener(UnityAction call) { listeners.Remove(call); }

        public void Invoke()
        {
            foreach (Delegate d in listeners.ToArray())
                ((UnityAction)d)();
        }
    }
}
