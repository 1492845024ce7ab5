// Stand-in for the engine: EventTrigger, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventTrigger : MonoBehaviour
    {
        public class TriggerEvent : UnityEngine.Events.UnityEvent<BaseEventData>
        {
            public TriggerEvent() { }
        }
    }
}
