using System.Collections.Generic;
using SLua;
using UnityEngine;

/// <summary>
/// Draws a debug line (a path, a trajectory) through the points it is given, with the
/// LineRenderer on its object, and removes its object DestroyTime seconds after it starts (never
/// when 0 or less).
/// </summary>
[CustomLuaClass]
[RequireComponent(typeof(LineRenderer))]
public class DebugLine : MonoBehaviour
{
	public List<Vector3> Vector3List = new List<Vector3>();
	// Where the next point goes on the line.
	public int Index;
	public float DestroyTime;

	void Start()
	{
		if (DestroyTime > 0f)
			Destroy(gameObject, DestroyTime);
	}

	public void AddPoint(Vector3 point)
	{
		Vector3List.Add(point);
		var line = GetComponent<LineRenderer>();
		line.positionCount = Index + 1;
		line.SetPosition(Index, point);
		Index++;
	}
}
