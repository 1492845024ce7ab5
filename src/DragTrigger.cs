/*
 * Turns the EventSystem's begin-drag, drag and end-drag callbacks on this UI object into three
 * UnityEvent fields. Each listener added to a field receives the PointerEventData unchanged.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

[CustomLuaClass]
public class DragTrigger : UIBehaviour, IDragHandler, IEndDragHandler, IBeginDragHandler
{

    /// <summary>
    /// The events are created where they are declared, so Invoke has an object to call even before
    /// any listener is added.
    /// </summary>
    public EventTrigger.TriggerEvent onDrag = new EventTrigger.TriggerEvent();
    public EventTrigger.TriggerEvent onEndDrag = new EventTrigger.TriggerEvent();
    public EventTrigger.TriggerEvent onBeginDrag = new EventTrigger.TriggerEvent();
    #region IDragHandler implementation

    public void OnDrag(PointerEventData eventData)
    {
        onDrag.Invoke(eventData);
    }

    #endregion

    #region IEndDragHandler implementation

    public void OnEndDrag(PointerEventData eventData)
    {
        onEndDrag.Invoke(eventData);
    }

    #endregion

    #region IBeginDragHandler implementation

    public void OnBeginDrag(PointerEventData eventData)
    {
        onBeginDrag.Invoke(eventData);
    }

    #endregion
}
