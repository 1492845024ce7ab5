using UnityEngine;

/// <summary>
/// The depth of field image effect on a camera: what lies nearer or farther than focalDistance
/// is blurred, more the farther it is from the focus, drawn with PostEffectsBase's material.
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
}
