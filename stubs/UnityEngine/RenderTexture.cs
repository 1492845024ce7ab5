// Stand-in for the engine: RenderTexture, with the members this project calls. A temporary released is handed out
// again for the same size and depth.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
        public int depth { get; set; }

        private static readonly List<RenderTexture> s_Released = new List<RenderTexture>();

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0)
        {
            RenderTexture texture = s_Released.Find(t => t.width == width && t.height == height && t.depth == depthBuffer);
            if ((object)texture == null) return new RenderTexture(width, height, depthBuffer);
            s_Released.Remove(texture);
            return texture;
        }

        public static void ReleaseTemporary(RenderTexture temp) { s_Released.Add(temp); }
    }
}
