using UnityEngine;

/// <summary>
/// The blur image effect on a camera: blurs the screen, rendered at 1/downsampleFactor of its
/// size, by aperture, drawn with m_Material (the material set, else one built from shader). It
/// hands aperture to the material as _Aperture; pass 0 blurs the screen across into a texture of
/// 1/downsampleFactor its size, pass 1 blurs that down onto the screen. Without a material the
/// screen passes through as it is.
/// </summary>
public class WuLin_Blur : MonoBehaviour
{
    // Width of the blur.
    public float aperture = 1.0f;
    // The screen is blurred at 1/downsampleFactor of its size.
    public int downsampleFactor = 2;
    public Shader shader;
    public Material m_Material;

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (m_Material == null && shader != null)
        {
            m_Material = new Material(shader);
            m_Material.hideFlags = HideFlags.HideAndDontSave;
        }
        if (m_Material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        m_Material.SetFloat("_Aperture", aperture);
        RenderTexture blurred = RenderTexture.GetTemporary(source.width / downsampleFactor, source.height / downsampleFactor);
        Graphics.Blit(source, blurred, m_Material, 0);
        Graphics.Blit(blurred, destination, m_Material, 1);
        RenderTexture.ReleaseTemporary(blurred);
    }
}
