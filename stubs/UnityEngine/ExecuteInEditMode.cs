// Stand-in for the engine: ExecuteInEditMode, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ExecuteInEditMode : System.Attribute
    {
        public ExecuteInEditMode() { }
    }
}
