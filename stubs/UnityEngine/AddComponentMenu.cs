// Stand-in for the engine: AddComponentMenu, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string menuName, int order) { }
        public AddComponentMenu(string menuName) { }
    }
}
