// Stand-in for the engine: Button; a click invokes onClick's listeners.
namespace UnityEngine.UI
{
    public class Button : Selectable, UnityEngine.EventSystems.IPointerClickHandler
    {
        public class ButtonClickedEvent : UnityEngine.Events.UnityEvent { }

        private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

        public virtual void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventData)
        {
            if (eventData.button != UnityEngine.EventSystems.PointerEventData.InputButton.Left)
                return;
            // Unity also ignores a click when the button is not interactable, but this stub checks
            // only IsActive.
            if (!IsActive())
                return;
            m_OnClick.Invoke();
        }
    }
}
