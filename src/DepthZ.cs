using UnityEngine;

/// <summary>
/// Lets the hero show through the buildings in front of him: each frame the buildings' materials
/// (JianZhu) are given the hero's position, the noise textures that break them up around him, and
/// ZSwitch, which turns the see-through on (1) or off (0). While Hero is not set, it is asked for
/// through _GetTransform.
/// </summary>
public class DepthZ : MonoBehaviour
{
    public delegate Transform GetTransform();

    public Transform Hero;
    public Material[] JianZhu;
    public Texture _NoiseTex;
    public Texture _NoiseTexScreen;
    public GetTransform _GetTransform;
    public float ZSwitch = 1.0f;

    void Update()
    {
        if (Hero == null && _GetTransform != null)
            Hero = _GetTransform();
        if (Hero == null || JianZhu == null)
            return;
        Vector3 pos = Hero.position;
        foreach (Material mat in JianZhu)
        {
            if (mat == null)
                continue;
            mat.SetVector("_HeroPos", new Vector4(pos.x, pos.y, pos.z, 1f));
            mat.SetTexture("_NoiseTex", _NoiseTex);
            mat.SetTexture("_NoiseTexScreen", _NoiseTexScreen);
            mat.SetFloat("_ZSwitch", ZSwitch);
        }
    }
}
