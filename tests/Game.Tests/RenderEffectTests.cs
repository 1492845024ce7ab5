/*
 * Drives camera image effects and the warning-zone component from Lua and checks what they hand to
 * their materials and meshes. Each test builds components in a Lua script, takes the C# objects
 * back from the script's return values, advances one or more frames with Player.Step and asserts
 * on material properties or mesh vertices. The constructor resets the static player loop before it
 * initializes the Lua server, and Dispose frees the Lua state, so every test starts with a fresh
 * loop and VM.
 */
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
        // init makes bound types such as WuLin_Blur and AttackRange Lua globals, which the scripts
        // name directly.
        svr.init();
    }

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    /// <summary>
    /// Vertices come from sines and cosines, so positions are compared within a distance of 1e-4
    /// rather than exactly.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual)
    {
        Assert.True(Vector3.Distance(expected, actual) < 1e-4f, actual + " is not " + expected);
    }

    [Fact]
    public void ImageEffectsOnACameraHandTheirSettingsToTheirMaterialsAndOneWithoutAShaderPassesTheImageThrough()
    {
        // A script with several return values comes back as an object array in return order.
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

        // The effects pass their settings to their materials only while a frame renders, so
        // nothing can be read before this step.
        Player.Step();
        Assert.Equal(2f, blur.m_Material.GetFloat("_Aperture"));
        Assert.Equal(new Vector4(0.25f, 0.75f, 0f, 0f), radial._Material.GetVector("_BlurCenter"));
        // A downsample factor of 3 gives a blur texture a third of the screen width, using integer
        // division as Screen.width / 3 does.
        Assert.Equal(Screen.width / 3, radial._Material.GetTexture("_BlurTex").width);
        // Value grows by Speed each frame, so a single frame is enough to lift it above zero.
        Assert.True(wipe.Value > 0f);
        Assert.Equal(wipe.Value, wipe._Material.GetFloat("_Value"));
        // The grey screen has no shader: the last image reaches the screen as it is.
        Assert.Null(Graphics.BlitMaterial);
        Assert.Null(Graphics.BlitDestination);
        Assert.Equal(Screen.width, Graphics.BlitSource.width);

        // Settings changed after the first frame reach the materials on the next one, so they are
        // pushed again each frame.
        svr.luaState.doString("blur.aperture = 5; wipe.Value = 0.9");
        Player.Step();
        Assert.Equal(5f, blur.m_Material.GetFloat("_Aperture"));
        Assert.Equal(wipe.Value, wipe._Material.GetFloat("_Value"));
        // Value keeps advancing from the 0.9 set above.
        Assert.True(wipe.Value > 0.9f);
    }

    [Fact]
    public void WarningZoneBuildsItsSectorAndRingMeshesAndHandsOnThePushWave()
    {
        object[] r = (object[])svr.luaState.doString(@"
            local ground = UnityEngine.GameObject('ground')
            local filter = ground:AddComponent(UnityEngine.MeshFilter)
            local renderer = ground:AddComponent(UnityEngine.MeshRenderer)
            renderer.material = UnityEngine.Material(UnityEngine.Shader.Find('zone'))
            zone = ground:AddComponent(AttackRange)
            zone.rangeType = 1
            zone.m_Radius = 2
            zone.m_Angle = 90
            zone.m_Direction = 90
            zone.PosX = 1
            return filter, renderer, zone");
        var filter = (MeshFilter)r[0];
        var material = ((MeshRenderer)r[1]).material;
        ((AttackRange)r[2]).EffectTime = 4 * Player.StepSeconds;

        Player.Step();
        // A sector of 90 degrees turned to +x, its apex at (1, 0, 0).
        var v = filter.mesh.vertices;
        // 38 vertices are the apex plus 37 rim points 2.5 degrees apart: v[1] at +45 degrees (z
        // positive), v[19] straight along +x at radius 2, which is (3, 0, 0), and v[37] at -45
        // degrees.
        Assert.Equal(38, v.Length);
        Near(new Vector3(1f, 0f, 0f), v[0]);
        Near(new Vector3(1f + Mathf.Sqrt(2f), 0f, Mathf.Sqrt(2f)), v[1]);
        Near(new Vector3(3f, 0f, 0f), v[19]);
        Near(new Vector3(1f + Mathf.Sqrt(2f), 0f, -Mathf.Sqrt(2f)), v[37]);
        var sector = filter.mesh;
        Player.Step();
        // With no setting changed, the second frame keeps the same mesh object.
        Assert.Same(sector, filter.mesh);

        svr.luaState.doString("zone.rangeType = 3; zone.m_InsideRadius = 1");
        Player.Step();
        // A ring between 1 and 2 about (1, 0, 0): inner and outer points in turn.
        v = filter.mesh.vertices;
        // 74 vertices are 37 inner and outer pairs: even indices lie at radius 1 and odd ones at
        // radius 2.
        Assert.Equal(74, v.Length);
        for (int i = 0; i < v.Length; i++)
            Assert.Equal(i % 2 == 0 ? 1f : 2f, Vector3.Distance(new Vector3(1f, 0f, 0f), v[i]), 4);

        svr.luaState.doString("zone.ColorRed = true; zone:triggerTuiBoEft()");
        // Triggering does not move the progress; it starts changing only on the next frame.
        Assert.Equal(0f, material.GetFloat("_TuiBoProgress"));
        Player.Step();
        Assert.Equal(0.25f, material.GetFloat("_TuiBoProgress"), 4);
        Assert.Equal(1f, material.GetFloat("_ColorRed"));
        Player.Step();
        Assert.Equal(0.5f, material.GetFloat("_TuiBoProgress"), 4);
        Player.Step(); Player.Step(); Player.Step();
        // After five frames, past the four-frame effect time, the progress is back at zero.
        Assert.Equal(0f, material.GetFloat("_TuiBoProgress"));
    }
}
