// Stand-in for the engine: StateMachineBehaviour, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator a0, AnimatorStateInfo a1, int a2) { }
        public virtual void OnStateExit(Animator a0, AnimatorStateInfo a1, int a2) { }
        public virtual void OnStateUpdate(Animator a0, AnimatorStateInfo a1, int a2) { }
    }
}
