// Stand-in for the engine: AsyncOperation, with the members this project calls.
// isDone is set when the work is over, or read from the check it was given (a download's Task).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        internal bool done;
        internal Func<bool> check;
        public bool isDone { get { return done || (check != null && check()); } }
    }
}
