// Stand-in for the engine: PointerEventData, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public Vector2 delta { get; set; }
        public Vector2 position { get; set; }
        public int pointerId { get; set; }
        public Vector2 pressPosition { get; set; }
        public InputButton button { get; set; }
        public Camera pressEventCamera { get; set; }
        public enum InputButton
        {
            Left
        }
    }
}
