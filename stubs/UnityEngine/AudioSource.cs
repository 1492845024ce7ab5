// Stand-in for the engine: AudioSource, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) { }
        public float maxDistance { get; set; }
        public float minDistance { get; set; }
        public bool playOnAwake { get; set; }
        public AudioRolloffMode rolloffMode { get; set; }
        public float spatialBlend { get; set; }
    }
}
