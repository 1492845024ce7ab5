// Stand-in for the engine: PreserveAttribute, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.Scripting
{
    public class PreserveAttribute : System.Attribute
    {
        public PreserveAttribute() { }
    }
}
