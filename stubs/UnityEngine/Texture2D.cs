// Stand-in for the engine: Texture2D, with the members this project calls. It holds its pixels (a new texture's are
// transparent black; y counts rows from the bottom, as the engine does), and EncodeToJPG encodes them with
// StbImageWriteSharp at the engine's default quality, 75, the top row first and the alpha dropped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        Color[] pixels;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = new Color[width * height];
        }

        public void SetPixel(int x, int y, Color color) { pixels[y * width + x] = color; }

        public byte[] EncodeToJPG()
        {
            var rgb = new byte[width * height * 3];
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                {
                    Color c = pixels[(height - 1 - y) * width + x];
                    int i = (y * width + x) * 3;
                    rgb[i] = Byte(c.r);
                    rgb[i + 1] = Byte(c.g);
                    rgb[i + 2] = Byte(c.b);
                }
            using (var jpg = new MemoryStream())
            {
                new ImageWriter().WriteJpg(rgb, width, height, ColorComponents.RedGreenBlue, jpg, 75);
                return jpg.ToArray();
            }
        }

        static byte Byte(float v) { return (byte)Math.Round(Mathf.Clamp01(v) * 255f); }

        public TextureFormat format { get; set; }
    }
}
