// Stand-in for the engine: SerializeField, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : System.Attribute
    {
        public SerializeField() { }
    }
}
