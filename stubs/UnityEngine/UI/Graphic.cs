// Stand-in for the engine: Graphic, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
        public RectTransform rectTransform { get; set; }
        public Color color { get; set; }
        public virtual void SetVerticesDirty() { }
        public Vector2 PixelAdjustPoint(Vector2 a0) { return default; }
        public void SetLayoutDirty() { }
        public Canvas canvas { get; set; }
        public bool raycastTarget { get; set; }
    }
}
