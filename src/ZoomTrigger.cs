/*
 * Turns a two-finger drag over this UI element into a pinch amount passed to zoomHandler. Pointer
 * ids are added on press and removed on release. OnDrag acts only while exactly two ids are held,
 * and at most once per frame. DoZoom then looks both ids up among Input.touches by fingerId. The
 * set is cleared on enable, disable, loss of focus and pause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;

[SLua.CustomLuaClass]
public class ZoomTrigger : UIBehaviour,
	IPointerDownHandler, IPointerUpHandler, IDragHandler
{
    public Action<float> zoomHandler;
	public EventTrigger.TriggerEvent onDrag = new EventTrigger.TriggerEvent();
	private HashSet<int> pointers = new HashSet<int>();
	private int lastZoomFrame = 0;

	protected override void OnEnable()
	{
		Reset();
	}

	protected override void OnDisable()
	{
		Reset();
	}

	private void Reset()
	{
		pointers.Clear();
		lastZoomFrame = 0;
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		pointers.Add(eventData.pointerId);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		pointers.Remove(eventData.pointerId);
	}

	public void OnDrag(PointerEventData eventData)
	{
		int count = GetPointersCount();
		if (count != 2)
		{
			return;
		}

		int frame = Time.frameCount;
		// Each of the two dragged pointers raises OnDrag in the same frame, so this check limits
		// the handler to one call per frame.
		if (lastZoomFrame != frame)
		{
			lastZoomFrame = frame;
			var ids = pointers.ToList();
			DoZoom(ids[0], ids[1]);
		}
	}

	private void DoZoom(int fingerID1, int fingerID2)
	{
		if (zoomHandler == null)
		{
			return;
		}
		
		Touch[] TouchList = Input.touches;

		Vector3 touch1_pos = Vector3.zero;
		Vector3 touch2_pos = Vector3.zero;
		Vector3 touch1_delta = Vector3.zero;
		Vector3 touch2_delta = Vector3.zero;

		bool findf1 = false;
		bool findf2 = false;
		for (int i = 0; i < Input.touches.Length; i++)
		{
			Touch touch = Input.touches[i];
			if (touch.fingerId == fingerID1)
			{
				findf1 = true;
				touch1_pos = touch.position;
				touch1_delta = touch.deltaPosition;
			}
			if (touch.fingerId == fingerID2)
			{
				findf2 = true;
				touch2_pos = touch.position;
				touch2_delta = touch.deltaPosition;
			}
		}
		// If either id has no matching touch, nothing is sent.
		if (findf1)
		{
			if (findf2)
			{
                // Subtracting deltaPosition gives each finger's position in the previous frame.
                // For example, a distance of 100 pixels then and 120 now passes 20; a negative
                // amount means the fingers moved together.
                float lastDistance = ((touch1_pos - touch1_delta) - (touch2_pos - touch2_delta)).magnitude;
                float curDistance = (touch1_pos - touch2_pos).magnitude;

                float pinchAmount = curDistance - lastDistance;

                if (pinchAmount != 0)
			    {
                    zoomHandler.Invoke(pinchAmount);
				}
            }
		}
	}

	public int GetPointersCount()
	{
		return pointers.Count;
	}

	void OnApplicationFocus(bool hasFocus)
	{
		if (!hasFocus)
		{
			Reset();
		}
	}

	void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			Reset();
		}
	}
}
