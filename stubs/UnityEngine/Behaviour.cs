// Stand-in for the engine: Behaviour, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Behaviour : Component
    {
        internal bool enabledValue = true;

        // Toggling on an active object calls OnEnable / OnDisable.
        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (value == enabledValue) return;
                enabledValue = value;
                if (gameObject == null || !gameObject.activeInHierarchy) return;
                if (value) Player.Activate(this); else Player.Deactivate(this);
            }
        }
    }
}
