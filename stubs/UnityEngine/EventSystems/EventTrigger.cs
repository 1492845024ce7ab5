// Stand-in for the engine: EventTrigger and its TriggerEvent (a UnityEvent of BaseEventData).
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
