// Stand-in for the engine: TouchPhase, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Moved, Began, Ended, Stationary
    }
}
