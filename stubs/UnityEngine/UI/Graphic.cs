// Stand-in for the engine: Graphic, the base of drawn UI components; keeps its state, draws nothing.
namespace UnityEngine.UI
{
    public class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
        private Color m_Color = Color.white;
        private bool m_RaycastTarget = true;

        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
        public Color color { get { return m_Color; } set { m_Color = value; SetVerticesDirty(); } }
        public bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }

        // Set by SetVerticesDirty and SetLayoutDirty; nothing rebuilds or draws here.
        protected bool verticesDirty;
        protected bool layoutDirty;

        public virtual void SetVerticesDirty() { verticesDirty = true; }
        public virtual void SetLayoutDirty() { layoutDirty = true; }

        protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }

        // No canvas scaling: a point is already pixel-exact.
        public Vector2 PixelAdjustPoint(Vector2 point) { return point; }
    }
}
