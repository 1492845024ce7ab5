/*
 * Forwards pointer down and pointer up on this object to two UnityEvent fields. It also passes
 * application focus and pause messages to two optional delegates.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

[CustomLuaClass]
public class PointerUpDownTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

    public EventTrigger.TriggerEvent onPointerDownHandler = new EventTrigger.TriggerEvent();
    public EventTrigger.TriggerEvent onPointerUpHandler = new EventTrigger.TriggerEvent();
    #region IPointerDownHandler implementation

    public void OnPointerDown (PointerEventData eventData)
    {
        onPointerDownHandler.Invoke(eventData);
    }

    #endregion

    #region IPointerUpHandler implementation

    public void OnPointerUp (PointerEventData eventData)
    {
        onPointerUpHandler.Invoke(eventData);
    }

    #endregion

    /// <summary>
    /// Both delegates may be left null. The handlers below check for null and then skip the call,
    /// so no subscriber is needed.
    /// </summary>
    public System.Action<bool> focusHandler;
    public System.Action<bool> pauseHandler;
    void OnApplicationFocus(bool hasFocus)
    {
        if (focusHandler != null)
        {
            focusHandler(hasFocus);
        }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseHandler != null)
        {
            pauseHandler(pauseStatus);
        }
    }
}
