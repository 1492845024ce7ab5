using UnityEngine;

/// <summary>
/// The screen wipe image effect of a scene change: TransitionColor covers the screen where
/// MaskTex's value lies below Value, with an edge jianbian wide, drawn with PostEffectsBase's
/// material. Value runs by Speed each second, from 0 (nothing covered) to 1 (all covered); a
/// negative Speed wipes back. It hands TransitionColor, jianbian, Value and MaskTex to the material
/// as _TransitionColor, _Jianbian, _Value and _MaskTex; without a material the screen passes
/// through as it is.
/// </summary>
public class MaskTexWipe : PostEffectsBase
{
    public Color TransitionColor = Color.black;
    // Width of the soft edge between the covered and the open screen.
    public float jianbian = 0.1f;
    public float Value = 0.0f;
    public Texture MaskTex;
    public float Speed = 1.0f;

    void Update()
    {
        Value = Mathf.Clamp01(Value + Speed * Time.deltaTime);
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        Material material = _Material;
        if (material == null)
        {
            Graphics.Blit(source, destination);
            return;
        }
        material.SetColor("_TransitionColor", TransitionColor);
        material.SetFloat("_Jianbian", jianbian);
        material.SetFloat("_Value", Value);
        material.SetTexture("_MaskTex", MaskTex);
        Graphics.Blit(source, destination, material);
    }
}
