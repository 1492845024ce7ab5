using UnityEngine;

/// <summary>
/// The depth of field image effect on a camera: what lies nearer or farther than focalDistance
/// is blurred, more the farther it is from the focus, drawn with PostEffectsBase's material. It
/// hands the material focalDistance as a fraction of the camera's clip range (_FocalDistance),
/// nearBlurScale, farBlurScale and samplerScale (_NearBlurScale, _FarBlurScale, _SamplerScale);
/// pass 0 blurs the screen into a texture of 1/downSample its size, handed as _BlurTex to pass 1,
/// which blends it over the screen by depth. Without a material the screen passes through as it is.
/// </summary>
public class WuLin_DepthOfField : PostEffectsBase
{
    // Distance from the camera that stays sharp.
    public float focalDistance = 10.0f;
    // How strongly what lies before and beyond the focus is blurred.
    public float nearBlurScale = 0.0f;
    public float farBlurScale = 50.0f;
    // The blurred screen is made at 1/downSample of its size, its samples samplerScale apart.
    public int downSample = 1;
    public int samplerScale = 1;
    private Camera m_MainCam;

    /// <summary>
    /// The camera the effect is on, found the first time it is asked for.
    /// </summary>
    public Camera MainCam
    {
        get
        {
            if (m_MainCam == null)
                m_MainCam = GetComponent<Camera>();
            return m_MainCam;
        }
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Material material = _Material;
        if (material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        material.SetFloat("_FocalDistance", (focalDistance - MainCam.nearClipPlane) / (MainCam.farClipPlane - MainCam.nearClipPlane));
        material.SetFloat("_NearBlurScale", nearBlurScale);
        material.SetFloat("_FarBlurScale", farBlurScale);
        material.SetFloat("_SamplerScale", samplerScale);
        RenderTexture blurred = RenderTexture.GetTemporary(source.width / downSample, source.height / downSample);
        Graphics.Blit(source, blurred, material, 0);
        material.SetTexture("_BlurTex", blurred);
        Graphics.Blit(source, destination, material, 1);
        RenderTexture.ReleaseTemporary(blurred);
    }
}
