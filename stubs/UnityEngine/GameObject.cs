// Stand-in for the engine: GameObject, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        public Transform transform { get; set; }
        public T GetComponent<T>() { return default; }
        public void SetActive(bool a0) { }
        public T AddComponent<T>() { return default; }
        public static GameObject Find(string a0) { return default; }
        public int layer { get; set; }
        public GameObject(string a0) { }
        public bool activeSelf { get; set; }
        public T GetComponentInChildren<T>(bool a0) { return default; }
        public T[] GetComponentsInChildren<T>(bool a0) { return default; }
        public GameObject gameObject { get; set; }
        public string tag { get; set; }
        public T[] GetComponentsInChildren<T>() { return default; }
        public static GameObject CreatePrimitive(PrimitiveType a0) { return default; }
        public GameObject() { }
    }
}
