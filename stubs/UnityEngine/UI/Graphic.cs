// Stand-in for the engine: Graphic, the base of drawn UI components; keeps its state and rebuilds its mesh when marked dirty, draws nothing.
namespace UnityEngine.UI
{
    public class Graphic : UnityEngine.EventSystems.UIBehaviour
    {
        private Color m_Color = Color.white;
        private bool m_RaycastTarget = true;
        private static readonly VertexHelper s_VertexHelper = new VertexHelper();

        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }
        public Color color { get { return m_Color; } set { m_Color = value; SetVerticesDirty(); } }
        public bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        // The mesh of the last rebuild, which the engine hands to the canvas renderer; nothing draws it here.
        public Mesh canvasMesh { get; private set; }

        // Set by SetVerticesDirty and SetLayoutDirty (and on enable, as the engine does); the player loop's canvas update rebuilds.
        protected bool verticesDirty;
        protected bool layoutDirty;

        public virtual void SetVerticesDirty() { verticesDirty = true; }
        public virtual void SetLayoutDirty() { layoutDirty = true; }

        protected override void OnEnable()
        {
            base.OnEnable();
            SetLayoutDirty();
            SetVerticesDirty();
        }

        protected virtual void OnPopulateMesh(VertexHelper vh) { vh.Clear(); }

        // The canvas update's rebuild of a graphic marked dirty (the player loop calls it once a frame for each active,
        // enabled graphic): OnPopulateMesh fills the shared vertex helper and its mesh is kept. Layout has no pass of its own.
        internal void Rebuild()
        {
            if (!verticesDirty && !layoutDirty)
                return;
            verticesDirty = layoutDirty = false;
            OnPopulateMesh(s_VertexHelper);
            s_VertexHelper.FillMesh(canvasMesh ?? (canvasMesh = new Mesh()));
        }

        // No canvas scaling: a point is already pixel-exact.
        public Vector2 PixelAdjustPoint(Vector2 point) { return point; }
    }
}
