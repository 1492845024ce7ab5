// Stand-in for the engine: IDragHandler, the event system's handler interface for OnDrag.
namespace UnityEngine.EventSystems
{
    public interface IDragHandler
    {
        void OnDrag(PointerEventData eventData);
    }
}
