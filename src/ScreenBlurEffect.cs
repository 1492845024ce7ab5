using UnityEngine;

/// <summary>
/// The full screen blur image effect put on a camera behind a panel: blurs the whole screen by
/// BlurRadius, drawn with the material PostEffectsBase builds from its shader.
/// </summary>
public class ScreenBlurEffect : PostEffectsBase
{
    // Distance in pixels the blur samples around each pixel.
    public float BlurRadius = 1.0f;
}
