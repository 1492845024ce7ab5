/*
 * Forwards each pointer click on this object to one UnityEvent field, passing the PointerEventData
 * to every listener added to it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

[CustomLuaClass]
public class PointerClickTrigger : MonoBehaviour, IPointerClickHandler
{
    public EventTrigger.TriggerEvent onPointerClickHandler = new EventTrigger.TriggerEvent();
    #region IPointerClickHandler implementation

    public void OnPointerClick(PointerEventData eventData)
    {
        onPointerClickHandler.Invoke(eventData);
    }

    #endregion
}
