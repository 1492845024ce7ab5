// Stand-in for the engine: ScrollRect; keeps its content and position, scrolls nothing.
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
