using SLua;
using UnityEngine;

/// <summary>
/// Moves a bar (this object's RectTransform) from its value to a target value over lastSecond
/// seconds, like TextNumberIncrement does for a number. A value of 1 is a full bar: fullWidth wide
/// when horizontal, fullHeight high otherwise. The bar may fill up and start again from empty a
/// number of times on the way (an experience bar passing levels).
/// </summary>
[CustomLuaClass]
public class BarValueIncrement : MonoBehaviour
{
	public float fullWidth;
	public float fullHeight;
	public bool horizontal = true;
	// Seconds the move to the target lasts.
	public float lastSecond = 1f;

	// The value shown; the value a move starts from, its target, and how far it goes counting each
	// full bar as 1.
	private float _value;
	private float _from;
	private float _target;
	private float _distance;
	private float _elapsed;
	private bool _moving;

	/// <summary>Shows the bar at value pos (0 to 1) at once and stops any move.</summary>
	public void SetStartPos(float pos)
	{
		_moving = false;
		Show(pos);
	}

	/// <summary>
	/// Moves the bar from where it is to value pos, filling up and starting again from empty
	/// rounds times on the way.
	/// </summary>
	public void SetTargetPos(float pos, int rounds)
	{
		_from = _value;
		_target = pos;
		_distance = rounds + pos - _from;
		_elapsed = 0f;
		_moving = true;
	}

	private void Update()
	{
		if (!_moving)
			return;
		_elapsed += Time.deltaTime;
		if (lastSecond <= 0f || _elapsed >= lastSecond)
		{
			_moving = false;
			Show(_target);
			return;
		}
		Show(Mathf.Repeat(_from + _distance * _elapsed / lastSecond, 1f));
	}

	private void Show(float value)
	{
		_value = value;
		var rt = (RectTransform)transform;
		var size = rt.sizeDelta;
		if (horizontal)
			size.x = fullWidth * value;
		else
			size.y = fullHeight * value;
		rt.sizeDelta = size;
	}
}
