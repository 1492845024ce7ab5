using UnityEngine;

/// <summary>
/// The radial blur image effect a camera twist puts on the main camera: blurs the screen outward
/// from blurCenter (in screen fractions), drawing with PostEffectsBase's material.
/// </summary>
public class RadialBlurEffect : PostEffectsBase
{
    // Strength of the blur.
    public float blurFactor = 1.0f;
    // How far the blurred image is blended over the sharp one, 0 to 1.
    public float lerpFactor = 0.5f;
    // The screen is blurred at 1/downSampleFactor of its size.
    public int downSampleFactor = 2;
    public Vector2 blurCenter = new Vector2(0.5f, 0.5f);
}
