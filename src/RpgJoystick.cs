/*
 * Turns pointer presses and drags on this UI element into a clamped handle offset and a
 * unit-direction event, and resets everything on release. Press and drag share one routine that
 * records the pointer id, which the camera controller uses to ignore that finger.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.EventSystems;


[RequireComponent(typeof(RectTransform))]
public class RpgJoystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    public int MovementRange = 75;
    public int DragThreshold = 1;

    public Transform Background;
    public Transform Handler;
    public bool IsUsing = false;

    public Vector2 center;

    public delegate void DragHandler(Vector2 normalizedDir);
    public event DragHandler Drag;

    public delegate void DragEndHandler();
    public event DragEndHandler DragEnd;

    public int PointerId { get; private set; }

    void Awake()
    {
        IsUsing = false;

        if (Handler != null)
        {
            Handler.localPosition = Vector3.zero;
        }

        center = GetComponent<RectTransform>().anchoredPosition;
    }

    void IPointerDownHandler.OnPointerDown(PointerEventData eventData)
    {
        onDrag(eventData);
    }

    void IDragHandler.OnDrag(PointerEventData eventData)
    {
        onDrag(eventData);
    }

    void onDrag(PointerEventData eventData)
    {
        IsUsing = true;
        PointerId = eventData.pointerId;

        // The pointer's screen position is measured from the stick's current screen position.
        var dir = eventData.position - RectTransformUtility.WorldToScreenPoint(eventData.pressEventCamera, transform.position);
        // The offset is in screen pixels and capped at MovementRange: a pointer 120 px away with
        // range 75 puts the handle 75 along the same direction.
        var magnitude = Mathf.Clamp(dir.magnitude, 0, MovementRange);

        // Within DragThreshold the stick still counts as in use and the pointer id is recorded,
        // but neither the handle nor Drag is updated.
        if (magnitude > DragThreshold)
        {
            var normalized = dir.normalized;
            dir = normalized * magnitude;

            if (Handler)
			{
				Handler.localPosition = dir;	
			}

			if (Drag != null) {
				// Listeners get only the unit direction, so how far the stick is pushed is not
				// passed on.
				Drag (normalized);
			}
        }
        
    }

    void IPointerUpHandler.OnPointerUp(PointerEventData eventData)
    {
        IsUsing = false;
        if (Handler != null)
        {
            Handler.localPosition = Vector3.zero;
        }

        if (DragEnd != null)
        {
            DragEnd();
        }
    }
}
