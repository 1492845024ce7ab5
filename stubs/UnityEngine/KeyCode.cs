// Stand-in for the engine: KeyCode, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode
    {
        A, D, F1, F2, F7, J, K, KeypadEnter, LeftControl, Q, RightControl, S, W
    }
}
