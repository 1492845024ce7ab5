using UnityEngine;

/// <summary>
/// The blur image effect on a camera: blurs the screen, rendered at 1/downsampleFactor of its
/// size, by aperture, drawn with m_Material (the material set with its shader).
/// </summary>
public class WuLin_Blur : MonoBehaviour
{
    // Width of the blur.
    public float aperture = 1.0f;
    // The screen is blurred at 1/downsampleFactor of its size.
    public int downsampleFactor = 2;
    public Shader shader;
    public Material m_Material;
}
