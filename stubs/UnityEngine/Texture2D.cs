// Stand-in for the engine: Texture2D, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        public byte[] EncodeToJPG() { return default; }
        public TextureFormat format { get; set; }
    }
}
