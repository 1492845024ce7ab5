using UnityEngine;

/// <summary>
/// The grey screen image effect on the main camera: draws the screen without colour, with the
/// material PostEffectsBase builds from its shader; it hands the material nothing but the screen.
/// Without a material the screen passes through as it is.
/// </summary>
public class WuLin_ScreenGray : PostEffectsBase
{
    public Material material
    {
        get { return _Material; }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        Graphics.Blit(source, destination, material);
    }
}
