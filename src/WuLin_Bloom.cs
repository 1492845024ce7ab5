using UnityEngine;

/// <summary>
/// The bloom image effect on the main camera: the screen's parts brighter than threshold are
/// blurred by blurSize and added back over the screen at intensity, drawn with Shader.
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
}
