// Stand-in for the engine: Mask; masks nothing.
namespace UnityEngine.UI
{
    public class Mask : UnityEngine.EventSystems.UIBehaviour
    {
        public RectTransform rectTransform { get { return transform as RectTransform; } }
    }
}
