/*
 * Checks the day cycle, height fog changes and an image effect driven through its Lua binder. The
 * weather test advances frames at 30 per second and checks phase events, ambient light, fog sun
 * colour, the global fog shader colour and a grouped material's colour, all blended between phase
 * values. It then jumps with SetTime and SetPhase and pauses the clock. The fog test checks that
 * the range in place before the first change is what comes back. Each test resets the player loop
 * itself, and svr.init is never called, so only the binders registered in a test exist.
 */
using System;
using System.Collections.Generic;
using SLua;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class SceneLookTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public void Dispose()
    {
        svr.luaState.Dispose();
    }

    static void Steps(int n)
    {
        for (int i = 0; i < n; i++)
            Player.Step();
    }

    /// <summary>
    /// The bounds are strict and may come in either order, so a blended value must lie strictly
    /// between two phase values.
    /// </summary>
    static void AssertBetween(float a, float b, float v)
    {
        Assert.True(v > Math.Min(a, b) && v < Math.Max(a, b), v + " not between " + a + " and " + b);
    }

    [Fact]
    public void WeatherCycleMovesThroughPhasesAndLerpsTheLook()
    {
        Player.Reset();
        // At 30 frames a second, 30 steps make one second of game time.
        Player.StepSeconds = 1f / 30f;
        var go = new GameObject("weather");
        HeightFogInfo fog = go.AddComponent<HeightFogInfo>();
        WeatherSystem weather = go.AddComponent<WeatherSystem>();
        // A day of 4 seconds: each phase lasts one second, 30 frames.
        weather.SecondsPerDay = 4;
        weather.RefreshMaterialCycle = 0f;
        weather.m_EmbientMorningColor = new Color(0f, 0f, 0f, 1f);
        weather.m_EmbientNoonColor = new Color(1f, 0f, 0f, 1f);
        weather.m_EmbientAfternoonColor = new Color(0.2f, 0f, 0f, 1f);
        weather.m_EmbientNightColor = new Color(0.1f, 0f, 0f, 1f);
        weather.m_HeightFogColorSunNoon = new Color(0f, 1f, 0f, 1f);
        weather.m_HeightFogColorSunAfternoon = new Color(0f, 0.5f, 0f, 1f);
        // A single material in a single group receives one colour per phase.
        var wall = new Material((Shader)null);
        var group = new ListContainer();
        group.ContainedList.Add(wall);
        weather.m_MaterialList.MasterList.Add(group);
        weather.m_MorningColor.Add(Color.black);
        weather.m_NoonColor.Add(new Color(0f, 0f, 1f, 1f));
        weather.m_AfternoonColor.Add(new Color(0f, 0f, 0.4f, 1f));
        weather.m_NightColor.Add(Color.black);
        var seen = new List<int>();
        weather.OnPhaseChanged += p => seen.Add(p);

        // 45 frames is 1.5 s, half through noon, which spans 1 to 2 s. Ambient red is therefore
        // between noon's 1 and afternoon's 0.2, and only the change to phase 1 has been announced.
        Steps(45); // 1.5 s: half through noon
        Assert.Equal(1, weather.GetPhase());
        Assert.Equal(new[] { 1 }, seen);
        AssertBetween(1f, 0.2f, RenderSettings.ambientLight.r);
        AssertBetween(1f, 0.5f, fog.sunColor.g);
        AssertBetween(1f, 0.5f, Shader.GetGlobalColor("_HeightFogSunColor").g);
        AssertBetween(1f, 0.4f, wall.GetColor("_Color").b);

        // 135 frames is 4.5 s: the afternoon, night and morning changes fire, dayTime counts one
        // finished day, and morning blends ambient red from 0 towards noon's 1.
        Steps(90); // 4.5 s: past night into the next morning
        Assert.Equal(new[] { 1, 2, 3, 0 }, seen);
        Assert.Equal(1, weather.dayTime);
        AssertBetween(0f, 1f, RenderSettings.ambientLight.r);

        // Time 2.5 lies in the afternoon, blending from 0.2 towards night's 0.1. The seconds
        // reading comes back as the whole number 2.
        weather.SetTime(2.5f);
        Assert.Equal(2, weather.GetPhase());
        Assert.Equal(2, weather.GetCurrentDayTimeSeconds());
        AssertBetween(0.2f, 0.1f, RenderSettings.ambientLight.r);
        // Jumping to the start of night fires phase 3 and sets ambient red exactly to night's 0.1.
        weather.SetPhase(3);
        Assert.Equal(new[] { 1, 2, 3, 0, 2, 3 }, seen);
        Assert.Equal(1, weather.GetCurrentDayTimeType());
        Assert.Equal(0.1f, RenderSettings.ambientLight.r, 5);

        // While paused, 60 frames leave the clock at the 3.0 set by SetPhase(3). After resuming,
        // 15 frames add 0.5 s.
        weather.Pause(true);
        Steps(60);
        Assert.Equal(3f, weather.m_nCurrentDayTime);
        weather.Pause(false);
        Steps(15);
        Assert.Equal(3.5f, weather.m_nCurrentDayTime, 3);
        Assert.Equal(3, weather.GetPhase());
    }

    [Fact]
    public void HeightFogChangesAndComesBack()
    {
        Player.Reset();
        HeightFogInfo fog = new GameObject("fog").AddComponent<HeightFogInfo>();
        fog.start = 10f;
        fog.end = 50f;
        // Two changes in a row: the second overwrites start, end and the global shader floats, but
        // the range saved at the first change is kept.
        fog.ChageFog(2f, 8f);
        fog.ChageFog(3f, 9f);
        Assert.True(fog.isChange);
        Assert.Equal(3f, fog.start);
        Assert.Equal(9f, Shader.GetGlobalFloat("_HeightFogEnd"));
        // The range before the first change is what comes back.
        fog.BackChageFog();
        Assert.False(fog.isChange);
        Assert.Equal(10f, fog.start);
        Assert.Equal(50f, fog.end);
        Assert.Equal(10f, Shader.GetGlobalFloat("_HeightFogStart"));
        fog.start = 20f;
        // After a restore isChange is false, so a second restore does nothing and the start set by
        // hand stays.
        fog.BackChageFog();
        Assert.Equal(20f, fog.start);
    }

    [Fact]
    public void ImageEffectSetFromLuaThroughItsBinder()
    {
        Player.Reset();
        Player.StepSeconds = 1f / 30f;
        MaskTexWipe wipe = new GameObject("camera").AddComponent<MaskTexWipe>();
        // With no svr.init in this class, only these two binders give Lua access to the wipe's
        // members.
        Lua_PostEffectsBase.reg(svr.luaState.L);
        Lua_MaskTexWipe.reg(svr.luaState.L);
        ((LuaFunction)svr.luaState.doString("return function(o) wipe = o end")).call(wipe);
        svr.luaState.doString(@"
            wipe.Value = 1
            wipe.Speed = -0.5
            wipe.jianbian = 0.25");
        Assert.Equal(0.25f, wipe.jianbian);
        // 30 frames is one second at Speed -0.5, so Value falls from 1 to 0.5.
        Steps(30);
        object r = svr.luaState.doString("return wipe.Value");
        // Lua numbers come back as doubles, hence the conversion.
        Assert.Equal(0.5, Convert.ToDouble(r), 3);
    }
}
