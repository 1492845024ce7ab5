using UnityEngine;

/// <summary>
/// The grey screen image effect on the main camera: draws the screen without colour, with the
/// material PostEffectsBase builds from its shader.
/// </summary>
public class WuLin_ScreenGray : PostEffectsBase
{
    public Material material
    {
        get { return _Material; }
    }
}
