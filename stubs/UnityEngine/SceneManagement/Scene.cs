// Stand-in for the engine: Scene, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }
}
