// Stand-in for the engine: Image, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Image : MaskableGraphic
    {
        public Sprite sprite { get; set; }
    }
}
