// Stand-in for the engine: LayoutElement, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class LayoutElement : UnityEngine.EventSystems.UIBehaviour
    {
        public float preferredHeight { get; set; }
    }
}
