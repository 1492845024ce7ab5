// Stand-in for the engine: Camera, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public static Camera main { get; set; }
        public Vector3 WorldToScreenPoint(Vector3 position) { return default; }
        public int cullingMask { get; set; }
        public Ray ScreenPointToRay(Vector3 position) { return default; }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return default; }
        public float[] layerCullDistances { get; set; }
    }
}
