// Stand-in for the engine: RectTransformUtility, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class RectTransformUtility
    {
        // The ray through the screen point (straight along +z from in front of the screen without a
        // camera, as for a screen-space overlay canvas) meets the rect's plane; false when it misses.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            var ray = cam != null ? cam.ScreenPointToRay(screenPoint) : new Ray(new Vector3(screenPoint.x, screenPoint.y, -100f), Vector3.forward);
            float enter;
            if (!new Plane(rect.forward, rect.position).Raycast(ray, out enter))
                return false;
            var local = rect.InverseTransformPoint(ray.GetPoint(enter));
            localPoint = new Vector2(local.x, local.y);
            return true;
        }

        // Through the camera; without one (a screen-space overlay canvas) the point's x and y are its screen position.
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam != null ? cam.WorldToScreenPoint(worldPoint) : new Vector2(worldPoint.x, worldPoint.y);
        }
    }
}
