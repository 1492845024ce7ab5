// Stand-in for the engine: Outline, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Outline : Shadow
    {
    }
}
