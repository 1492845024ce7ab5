// Stand-in for the engine: Animator; keeps the parameters and triggers it was given and the state played on each layer, plays nothing.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Keeps the parameters and triggers it is given and the state played on each layer. Update,
    /// Rebind, StopPlayback and the playback and recording calls do nothing here, whereas the
    /// engine's Animator.Update advances the animation.
    /// </summary>
    public class Animator : Behaviour
    {
        private readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
        private readonly Dictionary<string, int> m_Ints = new Dictionary<string, int>();
        private readonly Dictionary<string, bool> m_Bools = new Dictionary<string, bool>();
        private readonly HashSet<string> m_Triggers = new HashSet<string>();
        private readonly Dictionary<int, string> m_States = new Dictionary<int, string>();

        public void SetFloat(string name, float value) { m_Floats[name] = value; }
        public float GetFloat(string name) { float v; m_Floats.TryGetValue(name, out v); return v; }
        public void SetInteger(string name, int value) { m_Ints[name] = value; }
        public int GetInteger(string name) { int v; m_Ints.TryGetValue(name, out v); return v; }
        public void SetBool(string name, bool value) { m_Bools[name] = value; }
        public bool GetBool(string name) { bool v; m_Bools.TryGetValue(name, out v); return v; }
        /// <summary>
        /// Here a trigger stays set until ResetTrigger is called. In the engine, the transition
        /// that uses a trigger also clears it.
        /// </summary>
        public void SetTrigger(string name) { m_Triggers.Add(name); }
        public void ResetTrigger(string name) { m_Triggers.Remove(name); }

        public void Update(float deltaTime) { }
        public void StopPlayback() { }
        // The state last played on the layer.
        public void Play(string stateName, int layer = 0) { m_States[layer] = stateName; }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            string name;
            m_States.TryGetValue(layerIndex, out name);
            return new AnimatorStateInfo { m_Name = name };
        }
        public void StartPlayback() { }
        public void StartRecording(int frameCount) { }
        public void StopRecording() { }
        public float playbackTime { get; set; }
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public void Rebind() { }
        public AnimatorCullingMode cullingMode { get; set; }
        public bool isInitialized { get; set; }
        public AnimatorControllerParameter[] parameters { get; set; }
        public float recorderStartTime { get; set; }
    }
}
