// Stand-in for the engine: TextGenerationSettings, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct TextGenerationSettings
    {
        public float scaleFactor;
        public bool alignByGeometry;
        public HorizontalWrapMode horizontalOverflow;
        public bool resizeTextForBestFit;
        public VerticalWrapMode verticalOverflow;
        public int fontSize;
        public Vector2 generationExtents;
        public Vector2 pivot;
    }
}
