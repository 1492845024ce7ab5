using UnityEngine;

/// <summary>
/// The bloom image effect on the main camera: the screen's parts brighter than threshold are
/// blurred by blurSize and added back over the screen at intensity, drawn with a material built
/// from Shader. It hands threshold, intensity and blurSize to the material as _Threshold,
/// _Intensity and _BlurSize; pass 0 takes the bright parts into a texture of the screen's size,
/// pass 1 (Standard) or 2 (Sgx) blurs them into another, handed as _Bloom to pass 3, which adds it
/// over the screen. Without a material the screen passes through as it is.
/// </summary>
public class WuLin_Bloom : MonoBehaviour
{
    /// <summary>How the bright parts are blurred: the standard passes, or the cheaper ones.</summary>
    public enum BlurType
    {
        Standard = 0,
        Sgx = 1,
    }

    // Brightness above which a pixel glows.
    public float threshold = 0.3f;
    // Strength of the glow added back.
    public float intensity = 0.75f;
    // Spread of the blur.
    public float blurSize = 1.0f;
    public BlurType blurType = BlurType.Standard;
    public Shader Shader;
    private Material m_Material;

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (m_Material == null && Shader != null)
        {
            m_Material = new Material(Shader);
            m_Material.hideFlags = HideFlags.HideAndDontSave;
        }
        if (m_Material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        m_Material.SetFloat("_Threshold", threshold);
        m_Material.SetFloat("_Intensity", intensity);
        m_Material.SetFloat("_BlurSize", blurSize);
        RenderTexture bright = RenderTexture.GetTemporary(source.width, source.height);
        RenderTexture blurred = RenderTexture.GetTemporary(source.width, source.height);
        Graphics.Blit(source, bright, m_Material, 0);
        Graphics.Blit(bright, blurred, m_Material, blurType == BlurType.Standard ? 1 : 2);
        m_Material.SetTexture("_Bloom", blurred);
        Graphics.Blit(source, destination, m_Material, 3);
        RenderTexture.ReleaseTemporary(bright);
        RenderTexture.ReleaseTemporary(blurred);
    }
}
