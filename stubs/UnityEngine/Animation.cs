// Stand-in for the engine: Animation, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        public AnimationClip GetClip(string name) { return default; }
        public bool IsPlaying(string name) { return default; }
        public bool Play(string animation) { return default; }
    }
}
