// Stand-in for the engine: IDeselectHandler, the event system's handler interface for OnDeselect.
namespace UnityEngine.EventSystems
{
    public interface IDeselectHandler
    {
        void OnDeselect(BaseEventData eventData);
    }
}
