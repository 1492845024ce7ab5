/*
 * Exposes the EventSystem's select and deselect notifications for this object as two UnityEvent
 * fields. Listeners receive BaseEventData rather than pointer data, because selection can also
 * change by keyboard or by code.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

[CustomLuaClass]
public class SelectTrigger : MonoBehaviour , ISelectHandler, IDeselectHandler{

    public EventTrigger.TriggerEvent onSelectHandler = new EventTrigger.TriggerEvent();
    public EventTrigger.TriggerEvent onDeselectHandler = new EventTrigger.TriggerEvent();
    #region ISelectHandler implementation

    public void OnSelect (BaseEventData eventData)
    {
        onSelectHandler.Invoke(eventData);
    }

    #endregion

    #region IDeselectHandler implementation

    public void OnDeselect (BaseEventData eventData)
    {
        onDeselectHandler.Invoke(eventData);
    }

    #endregion



}
