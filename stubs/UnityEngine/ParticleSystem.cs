// Stand-in for the engine: ParticleSystem, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        public Color startColor { get; set; }
        public float time { get; set; }
        public void Pause(bool withChildren) { }
        public void Play(bool withChildren) { }

        // Fast-forwards by t seconds, from the start when restart is set (nothing is emitted or drawn).
        public void Simulate(float t, bool withChildren, bool restart)
        {
            foreach (var system in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this })
                system.time = (restart ? 0f : system.time) + t;
        }
    }
}
