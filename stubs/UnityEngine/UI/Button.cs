// Stand-in for the engine: Button, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Button : Selectable
    {
        public ButtonClickedEvent onClick { get; set; }
        public class ButtonClickedEvent : UnityEngine.Events.UnityEvent { }
    }
}
