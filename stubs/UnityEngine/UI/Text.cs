// Stand-in for the engine: Text; keeps its text and settings, lays out one quad per character through its TextGenerator
// (wrapped at its rect's width, as the engine's Text by default), draws nothing.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        protected string m_Text = "";
        protected bool m_DisableFontTextureRebuiltCallback;
        private TextGenerator m_TextCache;
        private TextGenerator m_TextCacheForLayout;

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(m_Text))
                        return;
                    m_Text = "";
                    SetVerticesDirty();
                }
                else if (m_Text != value)
                {
                    m_Text = value;
                    SetVerticesDirty();
                    SetLayoutDirty();
                }
            }
        }

        public Font font { get; set; }
        public int fontSize { get; set; } = 14;
        public TextAnchor alignment { get; set; }
        // As the engine's layout asks for them, from a generator of its own: the text's layout unwrapped for the
        // width, wrapped at the rect's width for the height.
        public float preferredWidth
        {
            get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; }
        }
        public float preferredHeight
        {
            get
            {
                var extents = new Vector2(rectTransform != null ? rectTransform.rect.width : 0f, 0f);
                return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(extents)) / pixelsPerUnit;
            }
        }
        // No canvas scaling.
        public float pixelsPerUnit { get { return 1f; } }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache ?? (m_TextCache = new TextGenerator()); }
        }

        TextGenerator cachedTextGeneratorForLayout
        {
            get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); }
        }

        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            int i = (int)anchor;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }

        // The engine's Text wraps by default; the stand-in's has no other setting.
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var settings = new TextGenerationSettings();
            settings.scaleFactor = pixelsPerUnit;
            settings.fontSize = fontSize;
            settings.generationExtents = extents;
            if (rectTransform != null) settings.pivot = rectTransform.pivot;
            settings.horizontalOverflow = HorizontalWrapMode.Wrap;
            return settings;
        }

        // The generator's quads, one per character, without its last (empty) one, as the engine does.
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            var size = rectTransform != null ? rectTransform.rect.size : Vector2.zero;
            cachedTextGenerator.Populate(text, GetGenerationSettings(size));
            var verts = cachedTextGenerator.verts;
            var quad = new UIVertex[4];
            for (int i = 0; i < verts.Count - 4; i++)
            {
                quad[i & 3] = verts[i];
                if ((i & 3) == 3)
                    toFill.AddUIVertexQuad(quad);
            }
        }
    }
}
