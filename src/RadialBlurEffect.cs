using UnityEngine;

/// <summary>
/// The radial blur image effect a camera twist puts on the main camera: blurs the screen outward
/// from blurCenter (in screen fractions), drawing with PostEffectsBase's material. It hands
/// blurFactor, lerpFactor and blurCenter to the material as _BlurFactor, _LerpFactor and
/// _BlurCenter; pass 0 blurs the screen into a texture of 1/downSampleFactor its size, handed as
/// _BlurTex to pass 1, which blends it over the screen. Without a material the screen passes
/// through as it is.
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

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Material material = _Material;
        if (material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        material.SetFloat("_BlurFactor", blurFactor);
        material.SetFloat("_LerpFactor", lerpFactor);
        material.SetVector("_BlurCenter", new Vector4(blurCenter.x, blurCenter.y, 0f, 0f));
        RenderTexture blurred = RenderTexture.GetTemporary(source.width / downSampleFactor, source.height / downSampleFactor);
        Graphics.Blit(source, blurred, material, 0);
        material.SetTexture("_BlurTex", blurred);
        Graphics.Blit(source, destination, material, 1);
        RenderTexture.ReleaseTemporary(blurred);
    }
}
