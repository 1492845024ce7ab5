// Stand-in for the engine: Text, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        public virtual string text { get; set; }
        public string m_Text;
        public float preferredHeight { get; set; }
        public float preferredWidth { get; set; }
        protected virtual void OnPopulateMesh(VertexHelper a0) { }
        public bool m_DisableFontTextureRebuiltCallback;
        public TextAnchor alignment { get; set; }
        public TextGenerator cachedTextGenerator { get; set; }
        public int fontSize { get; set; }
        public static Vector2 GetTextAnchorPivot(TextAnchor a0) { return default; }
        public TextGenerationSettings GetGenerationSettings(Vector2 a0) { return default; }
        public Font font { get; set; }
        public float pixelsPerUnit { get; set; }
    }
}
