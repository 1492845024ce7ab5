// Stand-in for the engine: Mask, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Mask : UnityEngine.EventSystems.UIBehaviour
    {
        public RectTransform rectTransform { get; set; }
    }
}
