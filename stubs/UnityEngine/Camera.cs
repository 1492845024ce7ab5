// Stand-in for the engine: Camera, with the members this project calls. Projects points from its
// transform, field of view (or orthographic size), clip planes and the screen size, as the engine
// does: a screen point's origin is the bottom-left pixel and its z is the distance along forward.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        // The first enabled camera tagged "MainCamera", as the engine finds it.
        public static Camera main { get { return StandIn.Player.FindAll<Camera>(false).Find(c => c.enabled && c.tag == "MainCamera"); } }
        public int cullingMask { get; set; }
        public float[] layerCullDistances { get; set; }
        public float fieldOfView { get; set; } = 60f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;

        // Half the view's height and width at distance 1 (perspective) or in world units (orthographic).
        void HalfExtents(out float halfW, out float halfH)
        {
            halfH = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            halfW = halfH * Screen.width / Screen.height;
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfW, halfH;
            HalfExtents(out halfW, out halfH);
            float w = orthographic ? 1f : local.z;
            return new Vector3((local.x / (w * halfW) + 1f) * 0.5f * Screen.width,
                (local.y / (w * halfH) + 1f) * 0.5f * Screen.height, local.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float halfW, halfH;
            HalfExtents(out halfW, out halfH);
            float w = orthographic ? 1f : position.z;
            var local = new Vector3((position.x / Screen.width * 2f - 1f) * w * halfW,
                (position.y / Screen.height * 2f - 1f) * w * halfH, position.z);
            return transform.position + transform.rotation * local;
        }

        // Starts on the near plane; runs from the camera through the point, or along forward when orthographic.
        public Ray ScreenPointToRay(Vector3 position)
        {
            var origin = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            return new Ray(origin, orthographic ? transform.forward : origin - transform.position);
        }
    }
}
