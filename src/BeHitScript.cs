using SLua;
using UnityEngine;

/// <summary>
/// The be-hit reaction of the object it is on: each time the object is shown (enabled on a hit)
/// it is knocked back along its facing and comes back to its place over HideTime seconds, then
/// hides itself until the next hit.
/// </summary>
[CustomLuaClass]
public class BeHitScript : MonoBehaviour
{
	public float HideTime = 0.3f;

	// How far the hit knocks the object back, at the middle of HideTime.
	private const float KnockDistance = 0.2f;
	private Vector3 _origin;
	private float _elapsed;

	private void OnEnable()
	{
		_origin = transform.localPosition;
		_elapsed = 0f;
	}

	private void Update()
	{
		_elapsed += Time.deltaTime;
		if (_elapsed >= HideTime)
		{
			transform.localPosition = _origin;
			gameObject.SetActive(false);
			return;
		}
		float back = Mathf.Sin(Mathf.PI * _elapsed / HideTime) * KnockDistance;
		transform.localPosition = _origin - transform.localRotation * Vector3.forward * back;
	}
}
