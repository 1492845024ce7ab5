// Stand-in for the engine: Animation, with the members this project calls. Holds its clips by
// name and the one last played; nothing is animated.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animation : Behaviour
    {
        private readonly Dictionary<string, AnimationClip> m_Clips = new Dictionary<string, AnimationClip>();
        private string m_Playing;

        public void AddClip(AnimationClip clip, string newName) { m_Clips[newName] = clip; }
        public AnimationClip GetClip(string name) { AnimationClip clip; m_Clips.TryGetValue(name, out clip); return clip; }
        public bool IsPlaying(string name) { return m_Playing == name; }

        // False, and nothing plays, when there is no clip of that name.
        public bool Play(string animation)
        {
            if (!m_Clips.ContainsKey(animation)) return false;
            m_Playing = animation;
            return true;
        }
    }
}
