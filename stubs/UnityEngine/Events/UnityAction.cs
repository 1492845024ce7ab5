// Stand-in for the engine: UnityAction, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityAction
    {
    }
}
