/*
 * After Delay seconds, moves the object down at SinkSpeed units per second until its world y
 * reaches -SinkDistance. It calls TransformUtils.SetLayer with 0 once, when sinking starts.
 */
using SLua;
using UnityEngine;

[CustomLuaClass]
public class SinkDown : MonoBehaviour
{
	public float SinkDistance = 3;
	public float SinkSpeed = 1;
	public float Delay;
	float timer;

	[HideInInspector]
	bool set;

	// Update is called once per frame
	void Update () 
	{
		if (timer < Delay)
		{
			timer += Time.deltaTime;
			return;
		}

		if (this.transform.position.y <= -SinkDistance)
			return;

		if (!set)
		{
			set = true;
			Utils.TransformUtils.SetLayer(transform, 0);
		}

		transform.position += Vector3.down * SinkSpeed * Time.deltaTime;	
	}
}
