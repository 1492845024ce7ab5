// Stand-in for the engine: Transform, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 eulerAngles { get; set; }
        public Vector3 position { get; set; }
        public Vector3 localScale { get; set; }
        public Vector3 localPosition { get; set; }
        public int childCount { get; set; }
        public Transform GetChild(int a0) { return default; }
        public Vector3 forward { get; set; }
        public Quaternion localRotation { get; set; }
        public Transform Find(string a0) { return default; }
        public Vector3 TransformPoint(Vector3 a0) { return default; }
        public Transform parent { get; set; }
        public IEnumerator GetEnumerator() { return default; }
        public Quaternion rotation { get; set; }
        public Vector3 lossyScale { get; set; }
        public Vector3 localEulerAngles { get; set; }
        public void LookAt(Vector3 a0) { }
        public void SetParent(Transform a0, bool a1) { }
        public void SetParent(Transform a0) { }
        public Vector3 TransformDirection(Vector3 a0) { return default; }
        public void SetAsFirstSibling() { }
        public void Translate(float a0, float a1, float a2, Space a3) { }
        public void Translate(Vector3 a0) { }
        public Vector3 InverseTransformPoint(Vector3 a0) { return default; }
        public void SetAsLastSibling() { }
        public void Rotate(float a0, float a1, float a2, Space a3) { }
        public void Rotate(float a0, float a1, float a2) { }
        public void Translate(float a0, float a1, float a2) { }
        public Transform root { get; set; }
    }
}
