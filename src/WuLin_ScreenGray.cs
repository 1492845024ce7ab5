using UnityEngine;

/// <summary>
/// The grey screen image effect on the main camera: draws the screen without colour, with a
/// material built from its shader.
/// </summary>
public class WuLin_ScreenGray : MonoBehaviour
{
    public Shader shader;
    private Material m_Material;

    /// <summary>
    /// The material built from shader, made once and kept; null while no shader is set.
    /// </summary>
    public Material material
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
