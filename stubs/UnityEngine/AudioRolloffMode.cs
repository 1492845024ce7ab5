// Stand-in for the engine: AudioRolloffMode, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AudioRolloffMode
    {
        
    }
}
