using UnityEngine;

/// <summary>
/// The scene's glow: a second camera (Camera_Bloom) draws the glowing objects with
/// m_renderBloomTexShader into RenderTexture_Bloom, which m_groupBloomMaterial blurs and adds over
/// the screen. It hands BloomIntensity, BloomSoft and BloomRange to m_groupBloomMaterial as
/// _BloomIntensity, _BloomSoft and _BloomRange; pass 0 blurs RenderTexture_Bloom into a texture of
/// the screen's size, handed as _BloomTex to pass 1, which adds it over the screen. Without the
/// material the screen passes through as it is.
/// </summary>
public class Bloom : MonoBehaviour
{
    public GameObject Camera_Bloom;
    public RenderTexture RenderTexture_Bloom;
    public Shader m_renderBloomTexShader;
    public Material m_groupBloomMaterial;
    // Strength of the glow added over the screen.
    public float BloomIntensity = 1.0f;
    // How soft the glow's edge is, 0 to 1.
    public float BloomSoft = 0.5f;
    // How many pixels the glow spreads.
    public int BloomRange = 2;

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (m_groupBloomMaterial == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        m_groupBloomMaterial.SetFloat("_BloomIntensity", BloomIntensity);
        m_groupBloomMaterial.SetFloat("_BloomSoft", BloomSoft);
        m_groupBloomMaterial.SetFloat("_BloomRange", BloomRange);
        RenderTexture blurred = RenderTexture.GetTemporary(source.width, source.height);
        Graphics.Blit(RenderTexture_Bloom, blurred, m_groupBloomMaterial, 0);
        m_groupBloomMaterial.SetTexture("_BloomTex", blurred);
        Graphics.Blit(source, destination, m_groupBloomMaterial, 1);
        RenderTexture.ReleaseTemporary(blurred);
    }
}
