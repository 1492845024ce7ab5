// Stand-in for the engine: Graphics, with the members this project calls. Blit draws nothing; it keeps what it was
// last asked (the source, the destination, null for the screen, and the material, null for the image as it is).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Graphics
    {
        public static Texture BlitSource { get; private set; }
        public static RenderTexture BlitDestination { get; private set; }
        public static Material BlitMaterial { get; private set; }

        public static void Blit(Texture source, RenderTexture dest, Material mat = null, int pass = -1)
        {
            BlitSource = source;
            BlitDestination = dest;
            BlitMaterial = mat;
        }
    }
}
