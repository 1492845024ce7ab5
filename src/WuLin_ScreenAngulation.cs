using UnityEngine;

/// <summary>
/// The screen twist image effect a camera twist puts on the main camera: a wave that ripples
/// outward across the screen, drawn with a material built from its shader. It hands distanceFactor,
/// timeFactor, totalFactor, waveWidth and waveSpeed to the material as _DistanceFactor,
/// _TimeFactor, _TotalFactor, _WaveWidth and _WaveSpeed; without a material the screen passes
/// through as it is.
/// </summary>
public class WuLin_ScreenAngulation : MonoBehaviour
{
    public Shader shader;
    // Ripple density over distance from the centre, and its speed over time.
    public float distanceFactor = 60.0f;
    public float timeFactor = -30.0f;
    // Overall strength of the twist.
    public float totalFactor = 1.0f;
    // Width of the wave band and how fast it travels outward.
    public float waveWidth = 0.3f;
    public float waveSpeed = 0.3f;
    private Material m_Material;

    /// <summary>
    /// The material built from shader, made once and kept; null while no shader is set.
    /// </summary>
    public Material _Material
    {
        get
        {
            if (m_Material == null && shader != null)
            {
                m_Material = new Material(shader);
                m_Material.hideFlags = HideFlags.HideAndDontSave;
            }
            return m_Material;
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
        material.SetFloat("_DistanceFactor", distanceFactor);
        material.SetFloat("_TimeFactor", timeFactor);
        material.SetFloat("_TotalFactor", totalFactor);
        material.SetFloat("_WaveWidth", waveWidth);
        material.SetFloat("_WaveSpeed", waveSpeed);
        Graphics.Blit(source, destination, material);
    }
}
