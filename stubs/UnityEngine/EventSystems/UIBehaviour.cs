// Stand-in for the engine: UIBehaviour, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        public virtual void OnDisable() { }
        public virtual void OnEnable() { }
        public bool IsActive() { return default; }
    }
}
