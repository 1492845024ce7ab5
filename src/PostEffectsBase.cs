using UnityEngine;

/// <summary>
/// Base of the project's image effects on a camera: holds the effect's shader and builds the
/// material that renders with it the first time the material is asked for.
/// </summary>
public class PostEffectsBase : MonoBehaviour
{
    public Shader shader;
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
