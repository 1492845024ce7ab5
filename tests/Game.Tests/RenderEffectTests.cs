using System;
using SLua;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class RenderEffectTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public RenderEffectTests()
    {
        Player.Reset();
        svr.init();
    }

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    [Fact]
    public void ImageEffectsOnACameraHandTheirSettingsToTheirMaterialsAndOneWithoutAShaderPassesTheImageThrough()
    {
        object[] r = (object[])svr.luaState.doString(@"
            local cam = UnityEngine.GameObject('camera')
            cam:AddComponent(UnityEngine.Camera)
            blur = cam:AddComponent(WuLin_Blur)
            blur.shader = UnityEngine.Shader.Find('blur')
            blur.aperture = 2
            radial = cam:AddComponent(RadialBlurEffect)
            radial.shader = UnityEngine.Shader.Find('radial')
            radial.blurCenter = UnityEngine.Vector2(0.25, 0.75)
            radial.downSampleFactor = 3
            wipe = cam:AddComponent(MaskTexWipe)
            wipe.shader = UnityEngine.Shader.Find('wipe')
            wipe.Speed = 0.5
            cam:AddComponent(WuLin_ScreenGray)
            return blur, radial, wipe");
        var blur = (WuLin_Blur)r[0];
        var radial = (RadialBlurEffect)r[1];
        var wipe = (MaskTexWipe)r[2];

        Player.Step();
        Assert.Equal(2f, blur.m_Material.GetFloat("_Aperture"));
        Assert.Equal(new Vector4(0.25f, 0.75f, 0f, 0f), radial._Material.GetVector("_BlurCenter"));
        Assert.Equal(Screen.width / 3, radial._Material.GetTexture("_BlurTex").width);
        Assert.True(wipe.Value > 0f);
        Assert.Equal(wipe.Value, wipe._Material.GetFloat("_Value"));
        // The grey screen has no shader: the last image reaches the screen as it is.
        Assert.Null(Graphics.BlitMaterial);
        Assert.Null(Graphics.BlitDestination);
        Assert.Equal(Screen.width, Graphics.BlitSource.width);

        svr.luaState.doString("blur.aperture = 5; wipe.Value = 0.9");
        Player.Step();
        Assert.Equal(5f, blur.m_Material.GetFloat("_Aperture"));
        Assert.Equal(wipe.Value, wipe._Material.GetFloat("_Value"));
        Assert.True(wipe.Value > 0.9f);
    }
}
