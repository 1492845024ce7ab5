// Stand-in for the engine: IPointerClickHandler, the event system's handler interface for OnPointerClick.
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
