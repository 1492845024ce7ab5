using UnityEngine;

/// <summary>
/// The scene's glow: a second camera (Camera_Bloom) draws the glowing objects with
/// m_renderBloomTexShader into RenderTexture_Bloom, which m_groupBloomMaterial blurs and adds over
/// the screen.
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
}
