// Stand-in for the engine: GUIStyle, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GUIStyle
    {
    }
}
