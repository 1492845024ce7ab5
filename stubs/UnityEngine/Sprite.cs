// Stand-in for the engine: Sprite, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
