// Stand-in for the engine: UnityEvent<T0>, keeps and invokes its listeners with one argument.
using System;

namespace UnityEngine.Events
{
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { listeners.Remove(call); }

        public void Invoke(T0 arg0)
        {
            foreach (Delegate d in listeners.ToArray())
                ((UnityAction<T0>)d)(arg0);
        }
    }
}
