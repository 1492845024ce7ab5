// Stand-in for the engine: Coroutine, with the members this project calls.
// The handle of a running routine; UnityEngine.StandIn.Player advances it.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal float resumeAt;
        internal int yieldFrame;
        internal bool done;
    }
}
