/*
 * Each test gets its own cutscene, track group and actor from the constructor, since xUnit makes a
 * new instance per test. Dispose turns both static Settings flags off and resets Player, so a flag
 * set in one test does not reach the next.
 */
using System;
using CinemaDirector;
using Effector;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

// The effect editor's toggles, through the effector actions on a cutscene's track group.
public class EffectorToggleTests : IDisposable
{
    readonly EffectorTrackGroup group;
    readonly GameObject actor;

    public EffectorToggleTests()
    {
        Player.Reset();
        var cutscene = new GameObject("cutscene");
        cutscene.AddComponent<Cutscene>();
        group = new GameObject("group").AddComponent<EffectorTrackGroup>();
        group.transform.SetParent(cutscene.transform, false);
        actor = new GameObject("actor");
        group.Actor = actor.transform;
    }

    public void Dispose()
    {
        Settings.ActiveKartunEffect = Settings.SimulateParticleSystem = false;
        Player.Reset();
    }

    T Add<T>() where T : EffectorAction { return (T)ItemFactory.CreateAction(null, typeof(T), group); }

    [Fact]
    public void HitchFrameToggleSwitchesActionsBetweenTheirOriginalsAndTheirPause()
    {
        var sfx = Add<PlaySfx>();
        sfx.detail.originalFiretime = 1f;
        sfx.detail.originalDuration = 2f;
        // The current times sit 0.5 and 0.25 past the originals of 1 and 2.
        sfx.firetime = 1.5f;
        sfx.duration = 2.25f;
        var audio = Add<PlayAudio>();
        audio.listClip.Add(new AudioClip { length = 1.75f });

        Settings.ActiveKartunEffect = true;
        // Triggering the audio action applies the toggle to the sfx as well. With the toggle on,
        // the sfx keeps its shifted times.
        audio.Trigger(actor);
        Assert.Equal(new[] { 1.5f, 2.25f, 1.75f }, new[] { sfx.firetime, sfx.duration, audio.duration });

        Settings.ActiveKartunEffect = false;
        audio.listClip[0].length = 1f;
        audio.Trigger(actor);
        // Off, the sfx goes back to its originals 1 and 2, and the audio takes the new clip length
        // of 1.
        Assert.Equal(new[] { 1f, 2f, 1f }, new[] { sfx.firetime, sfx.duration, audio.duration });

        Settings.ActiveKartunEffect = true;
        sfx.detail.originalDuration = 3f;
        audio.listClip[0].length = 0.5f;
        audio.Trigger(actor);
        // Back on, the shifts return on top of the new originals: 1 + 0.5 = 1.5 and 3 + 0.25 =
        // 3.25.
        Assert.Equal(new[] { 1.5f, 3.25f, 0.5f }, new[] { sfx.firetime, sfx.duration, audio.duration });
    }

    [Fact]
    public void SfxStepsItsParticlesToTheRunningTimeWhenSimulating()
    {
        var sfx = Add<PlaySfx>();
        sfx.sfxPrefab = new GameObject("fire");
        new GameObject("sparks").AddComponent<ParticleSystem>().transform.SetParent(sfx.sfxPrefab.transform);
        sfx.Duration = 2f;
        Settings.SimulateParticleSystem = true;

        sfx.Trigger(actor);
        var sparks = sfx.sfxObject.GetComponentInChildren<ParticleSystem>(true);
        sfx.SetTime(actor, 0.5f, 0.5f);
        sfx.SetTime(actor, 0.75f, 0.25f);
        Assert.Equal(0.75f, sparks.time, 4);
        sfx.SetTime(actor, 0.25f, -0.5f);
        // Stepping back by 0.5 puts the particles at the running time of 0.25, so they follow time
        // backward too.
        Assert.Equal(0.25f, sparks.time, 4);

        Settings.SimulateParticleSystem = false;
        sfx.SetTime(actor, 1f, 0.75f);
        // With simulation off, the particles stay at 0.25.
        Assert.Equal(0.25f, sparks.time, 4);
        Settings.SimulateParticleSystem = true;
        sfx.SetTime(actor, 3f, 2f);
        // 3 is past the 2 s duration, and the particles read 0.
        Assert.Equal(0f, sparks.time, 4);
    }
}
