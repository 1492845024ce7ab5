// Stand-in for the engine: AnimatorStateInfo, with the members this project calls. Carries the
// name of the state it describes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        internal string m_Name;

        // The state's name, or its layer-qualified name ("Base Layer.run").
        public bool IsName(string name) { return m_Name != null && (name == m_Name || name == "Base Layer." + m_Name); }
        public float length { get; set; }
    }
}
