using System;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// One of the player's usual ones in the chat panel: an expression (a stock phrase). It passes the pointer's down, drag
/// and up events on to Lua, and says pointerPressed once when the pointer is held on it without
/// dragging for PressSeconds (a long press, e.g. to preview it).
/// </summary>
[CustomLuaClass]
public class UsualExpression : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
	public Action<PointerEventData> pointerDownHandler;
	public Action<PointerEventData> pointerDragHandler;
	public Action<PointerEventData> pointerUpHandler;
	public Action pointerPressed;

	private const float PressSeconds = 0.5f;
	private bool _holding;
	private float _heldSeconds;

	public void OnPointerDown(PointerEventData eventData)
	{
		_holding = true;
		_heldSeconds = 0f;
		if (pointerDownHandler != null)
			pointerDownHandler(eventData);
	}

	public void OnDrag(PointerEventData eventData)
	{
		// A drag scrolls the panel: it is no long press.
		_holding = false;
		if (pointerDragHandler != null)
			pointerDragHandler(eventData);
	}

	public void OnPointerUp(PointerEventData eventData)
	{
		_holding = false;
		if (pointerUpHandler != null)
			pointerUpHandler(eventData);
	}

	private void Update()
	{
		if (!_holding)
			return;
		_heldSeconds += Time.deltaTime;
		if (_heldSeconds >= PressSeconds)
		{
			_holding = false;
			if (pointerPressed != null)
				pointerPressed();
		}
	}
}
