// Stand-in for the engine: CharacterController, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public bool SimpleMove(Vector3 a0) { return default; }
    }
}
