// Stand-in for the engine: IPointerUpHandler, the event system's handler interface for OnPointerUp.
namespace UnityEngine.EventSystems
{
    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }
}
