// Stand-in for the engine: IEndDragHandler, the event system's handler interface for OnEndDrag.
namespace UnityEngine.EventSystems
{
    public interface IEndDragHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }
}
