// Stand-in for the engine: Text; keeps its text and settings, lays out one quad per character, draws nothing.
namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        protected string m_Text = "";
        protected bool m_DisableFontTextureRebuiltCallback;
        private TextGenerator m_TextCache;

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
        public float preferredWidth { get; set; }
        public float preferredHeight { get; set; }
        // No canvas scaling.
        public float pixelsPerUnit { get { return 1f; } }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache ?? (m_TextCache = new TextGenerator()); }
        }

        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            int i = (int)anchor;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var settings = new TextGenerationSettings();
            settings.scaleFactor = pixelsPerUnit;
            return settings;
        }

        // One quad per character on a single line, fontSize wide each.
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            string s = text ?? "";
            var quad = new UIVertex[4];
            for (int i = 0; i < s.Length; i++)
            {
                float x0 = i * fontSize, x1 = x0 + fontSize;
                quad[0].position = new Vector3(x0, fontSize, 0);
                quad[1].position = new Vector3(x1, fontSize, 0);
                quad[2].position = new Vector3(x1, 0, 0);
                quad[3].position = new Vector3(x0, 0, 0);
                toFill.AddUIVertexQuad(quad);
            }
        }
    }
}
