// Stand-in for the engine: Animator, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        public void SetTrigger(string a0) { }
        public void Update(float a0) { }
        public void StopPlayback() { }
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int a0) { return default; }
        public void StartPlayback() { }
        public void StartRecording(int a0) { }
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
