// Stand-in for the engine: RenderTexture, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
    }
}
