using UnityEngine;

/// <summary>
/// The full screen blur image effect put on a camera behind a panel: blurs the whole screen by
/// BlurRadius, drawn with a material built from its shader.
/// </summary>
public class ScreenBlurEffect : MonoBehaviour
{
    public Shader shader;
    // Distance in pixels the blur samples around each pixel.
    public float BlurRadius = 1.0f;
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
}
