// Stand-in for the engine: MaskableGraphic, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class MaskableGraphic : Graphic
    {
    }
}
