// Stand-in for the engine: AnimatorControllerParameterType, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AnimatorControllerParameterType
    {
        Trigger
    }
}
