using System;
using SLua;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The flight of a damage number: it rises from its start to a peak while it grows, falls to its
/// end while it shrinks, stays there, then fades out; m_Callback is called when it has faded.
/// </summary>
[CustomLuaClass]
public class DamageMotion : MonoBehaviour
{
	public Action m_Callback;

	private Vector3 _from, _peak, _to;
	private float _riseTime, _fallTime, _stayTime, _fadeTime;
	private float _startScale, _peakScale, _endScale;
	private float _elapsed;
	private bool _running;

	/// <summary>Positions are local; times in seconds; scales uniform.</summary>
	public void Init(Vector3 from, Vector3 peak, Vector3 to, float riseTime, float fallTime, float startScale,
		float peakScale, float endScale, float stayTime, float fadeTime)
	{
		_from = from;
		_peak = peak;
		_to = to;
		_riseTime = riseTime;
		_fallTime = fallTime;
		_startScale = startScale;
		_peakScale = peakScale;
		_endScale = endScale;
		_stayTime = stayTime;
		_fadeTime = fadeTime;
		_running = false;
		Place(_from, _startScale, 1f);
	}

	/// <summary>Starts the flight from the start; callback, when given, becomes m_Callback.</summary>
	public void Run(Action callback)
	{
		if (callback != null)
			m_Callback = callback;
		_elapsed = 0f;
		_running = true;
		Place(_from, _startScale, 1f);
	}

	private void Update()
	{
		if (!_running)
			return;
		_elapsed += Time.deltaTime;
		float t = _elapsed;
		if (t < _riseTime)
		{
			float k = t / _riseTime;
			Place(Lerp(_from, _peak, k), Mathf.Lerp(_startScale, _peakScale, k), 1f);
			return;
		}
		t -= _riseTime;
		if (t < _fallTime)
		{
			float k = t / _fallTime;
			Place(Lerp(_peak, _to, k), Mathf.Lerp(_peakScale, _endScale, k), 1f);
			return;
		}
		t -= _fallTime + _stayTime;
		if (t < _fadeTime)
		{
			Place(_to, _endScale, t < 0f ? 1f : 1f - t / _fadeTime);
			return;
		}
		Place(_to, _endScale, 0f);
		_running = false;
		if (m_Callback != null)
			m_Callback();
	}

	private void Place(Vector3 position, float scale, float alpha)
	{
		transform.localPosition = position;
		transform.localScale = new Vector3(scale, scale, scale);
		foreach (var graphic in GetComponentsInChildren<Graphic>())
		{
			var c = graphic.color;
			c.a = alpha;
			graphic.color = c;
		}
	}

	private static Vector3 Lerp(Vector3 a, Vector3 b, float t)
	{
		return a + (b - a) * t;
	}
}
