using UnityEngine;

/// <summary>
/// The full screen blur image effect put on a camera behind a panel: blurs the whole screen by
/// BlurRadius, drawn with the material PostEffectsBase builds from its shader, to which it hands
/// BlurRadius as _BlurRadius. Without a material the screen passes through as it is.
/// </summary>
public class ScreenBlurEffect : PostEffectsBase
{
    // Distance in pixels the blur samples around each pixel.
    public float BlurRadius = 1.0f;

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Material material = _Material;
        if (material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        material.SetFloat("_BlurRadius", BlurRadius);
        Graphics.Blit(source, destination, material);
    }
}
