// Stand-in for the engine: IBeginDragHandler, the event system's handler interface for OnBeginDrag.
namespace UnityEngine.EventSystems
{
    public interface IBeginDragHandler
    {
        void OnBeginDrag(PointerEventData eventData);
    }
}
