using UnityEngine;

/// <summary>
/// The scene's height fog, as the shaders read it from their global properties: the fog's colour
/// toward the sun, at its top and at its bottom, the heights of its top and bottom, the distance
/// range it covers and the sun's position. ChageFog moves the range for a while (a cutscene,
/// a skill) and BackChageFog puts back the range it had before.
/// </summary>
public class HeightFogInfo : MonoBehaviour
{
    public Color sunColor = Color.white;
    public Color topColor = Color.white;
    public Color bottomColor = Color.white;
    // Heights of the fog's top and bottom.
    public float topValue = 10.0f;
    public float bottomValue = 0.0f;
    // Distances from the camera where the fog begins and where it is full.
    public float start = 0.0f;
    public float end = 100.0f;
    // The range before ChageFog, which BackChageFog puts back.
    public float oldstart;
    public float oldend;
    // True from ChageFog until BackChageFog.
    public bool isChange;
    // The range ChageFog moved to.
    public float changeStart;
    public float changeEnd;
    public Vector4 SunPos;

    void OnEnable()
    {
        SetfogColor();
        SetFogRange();
    }

    /// <summary>
    /// Gives the shaders the fog's colours, heights and sun position as they are now.
    /// </summary>
    public void SetfogColor()
    {
        Shader.SetGlobalColor("_HeightFogSunColor", sunColor);
        Shader.SetGlobalColor("_HeightFogTopColor", topColor);
        Shader.SetGlobalColor("_HeightFogBottomColor", bottomColor);
        Shader.SetGlobalFloat("_HeightFogTop", topValue);
        Shader.SetGlobalFloat("_HeightFogBottom", bottomValue);
        Shader.SetGlobalVector("_HeightFogSunPos", SunPos);
    }

    /// <summary>
    /// Moves the fog's range to start..end, keeping the range it had before the first change.
    /// </summary>
    public void ChageFog(float changeStart, float changeEnd)
    {
        if (!isChange)
        {
            oldstart = start;
            oldend = end;
            isChange = true;
        }
        this.changeStart = changeStart;
        this.changeEnd = changeEnd;
        start = changeStart;
        end = changeEnd;
        SetFogRange();
    }

    /// <summary>
    /// Puts back the range the fog had before ChageFog.
    /// </summary>
    public void BackChageFog()
    {
        if (!isChange)
            return;
        start = oldstart;
        end = oldend;
        isChange = false;
        SetFogRange();
    }

    private void SetFogRange()
    {
        Shader.SetGlobalFloat("_HeightFogStart", start);
        Shader.SetGlobalFloat("_HeightFogEnd", end);
    }
}
