// Stand-in for the engine: ScrollRect, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class ScrollRect : UnityEngine.EventSystems.UIBehaviour
    {
        public float horizontalNormalizedPosition { get; set; }
        public RectTransform content { get; set; }
    }
}
