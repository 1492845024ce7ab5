// Stand-in for the engine: Component, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; set; }
        public Transform transform { get; set; }
        public T GetComponent<T>() { return default; }
        public T[] GetComponentsInChildren<T>() { return default; }
        public T GetComponentInChildren<T>() { return default; }
        public T GetComponentInParent<T>() { return default; }
        public T[] GetComponentsInChildren<T>(bool a0) { return default; }
        public string tag { get; set; }
    }
}
