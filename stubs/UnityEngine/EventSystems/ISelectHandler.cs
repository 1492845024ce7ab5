// Stand-in for the engine: ISelectHandler, the event system's handler interface for OnSelect.
namespace UnityEngine.EventSystems
{
    public interface ISelectHandler
    {
        void OnSelect(BaseEventData eventData);
    }
}
