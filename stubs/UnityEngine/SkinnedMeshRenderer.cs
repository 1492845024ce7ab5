// Stand-in for the engine: SkinnedMeshRenderer, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
        public Transform[] bones { get; set; }
        public Mesh sharedMesh { get; set; }
        public void BakeMesh(Mesh mesh) { }
        public Transform rootBone { get; set; }
    }
}
