// Stand-in for the engine: ParticleSystem, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public Color startColor { get; set; }
        public void Pause(bool withChildren) { }
        public void Play(bool withChildren) { }
    }
}
