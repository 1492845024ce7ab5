// Stand-in for the engine: PointerEventData, holds what a pointer event carries.
namespace UnityEngine.EventSystems
{
    public class PointerEventData : BaseEventData
    {
        public enum InputButton
        {
            Left = 0,
            Right = 1,
            Middle = 2
        }

        public Vector2 delta { get; set; }
        public Vector2 position { get; set; }
        public int pointerId { get; set; }
        public Vector2 pressPosition { get; set; }
        public InputButton button { get; set; }
        public Camera pressEventCamera { get; set; }
    }
}
