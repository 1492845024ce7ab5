// Stand-in for the engine: MonoBehaviour, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator a0) { return default; }
        public void StopCoroutine(IEnumerator a0) { }
        public void CancelInvoke(string a0) { }
        public void InvokeRepeating(string a0, float a1, float a2) { }
        public Coroutine StartCoroutine(string a0, object a1) { return default; }
        public Coroutine StartCoroutine(string a0) { return default; }
        public void StopCoroutine(Coroutine a0) { }
    }
}
