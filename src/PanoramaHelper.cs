using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Looks around a panorama by dragging over its UI object: a drag turns target, sideways about
/// the up axis and up or down about its right axis, speed degrees per pixel, the pitch kept within
/// 80 degrees of level.
/// </summary>
[SLua.CustomLuaClass]
public class PanoramaHelper : MonoBehaviour, IDragHandler
{
    public Transform target;
    public float speed = 0.2f;

    public void OnDrag(PointerEventData eventData)
    {
        if (target == null)
            return;
        Vector3 angles = target.localEulerAngles;
        float pitch = angles.x > 180f ? angles.x - 360f : angles.x;
        pitch = Mathf.Clamp(pitch - eventData.delta.y * speed, -80f, 80f);
        target.localRotation = Quaternion.Euler(pitch, angles.y + eventData.delta.x * speed, 0f);
    }
}
