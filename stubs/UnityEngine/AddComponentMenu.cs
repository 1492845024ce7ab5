// Stand-in for the engine: AddComponentMenu, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string a0, int a1) { }
        public AddComponentMenu(string a0) { }
    }
}
