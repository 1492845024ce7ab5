// Stand-in for the engine: Coroutine, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Coroutine : YieldInstruction
    {
    }
}
