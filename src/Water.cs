using UnityEngine;

/// <summary>
/// Marks a scene's water surface. Scripts only add it, find it and reach the MonoBehaviour's
/// members.
/// </summary>
public class Water : MonoBehaviour
{
}
