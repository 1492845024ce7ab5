// Stand-in for the engine: IPointerDownHandler, the event system's handler interface for OnPointerDown.
namespace UnityEngine.EventSystems
{
    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }
}
