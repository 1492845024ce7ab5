// Stand-in for the engine: HorizontalOrVerticalLayoutGroup, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        public float spacing { get; set; }
    }
}
