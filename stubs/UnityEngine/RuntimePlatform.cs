// Stand-in for the engine: RuntimePlatform, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        Android, WindowsEditor
    }
}
