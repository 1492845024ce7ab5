// Stand-in for the engine: BaseEventData, the data passed to event system handlers.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }
}
