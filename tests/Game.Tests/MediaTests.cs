using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

// Jobs of the project's own code on the engine's video player and textures, under the player loop.
public class MediaTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "media_" + Guid.NewGuid().ToString("N"));

    public MediaTests()
    {
        Player.Reset();
        Player.StepSeconds = 1f;
        Directory.CreateDirectory(dir);
        Application.streamingAssetsPath = dir;
    }

    public void Dispose()
    {
        CGPlay.OnPlayerPrepareFinish = null;
        CGPlay.OnPlayerFinish = null;
        Player.StepSeconds = 1f / 30f;
        Player.Reset();
        Directory.Delete(dir, true);
    }

    // The CG panel as its scene holds it: a background Image, and under it the video with its RawImage and CGPlay.
    static VideoPlayer CG(out GameObject panel)
    {
        panel = new GameObject("cg");
        panel.AddComponent<Image>();
        var video = new GameObject("video");
        video.transform.SetParent(panel.transform, false);
        var player = video.AddComponent<VideoPlayer>();
        video.AddComponent<RawImage>();
        video.AddComponent<CGPlay>();
        return player;
    }

    [Fact]
    public void CgPlaysFromItsPreparedFileUntilItsTimeThenHidesThePanel()
    {
        File.WriteAllBytes(Path.Combine(dir, "wlwzcg.mp4"), new byte[16]);
        int prepared = 0, finished = 0;
        CGPlay.OnPlayerPrepareFinish = () => prepared++;
        CGPlay.OnPlayerFinish = () => finished++;
        GameObject panel;
        VideoPlayer player = CG(out panel);
        Assert.Equal(0, prepared);

        Player.Step(); // prepared on the next frame: it plays and its 74 s start
        Assert.Equal(1, prepared);
        Assert.True(player.isPlaying);

        for (int i = 0; i < 73; i++) Player.Step();
        Assert.Equal(0, finished);
        Assert.True(panel.activeSelf);

        Player.Step();
        Assert.Equal(1, finished);
        Assert.False(player.isPlaying);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void CgWithoutItsFileClosesOnTheError()
    {
        int prepared = 0, finished = 0;
        CGPlay.OnPlayerPrepareFinish = () => prepared++;
        CGPlay.OnPlayerFinish = () => finished++;
        GameObject panel;
        VideoPlayer player = CG(out panel);

        Player.Step();
        Assert.Equal(0, prepared);
        Assert.Equal(1, finished);
        Assert.False(player.isPlaying);
        Assert.False(panel.activeSelf);
    }
}
