// Stand-in for the engine: ILogger, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public interface ILogger
    {
        void Log(object message);
    }
}
