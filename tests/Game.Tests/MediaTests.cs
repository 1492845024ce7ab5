/*
 * Plays the CG video panel and exports a Lua-built panorama texture under a stepped player loop,
 * using a temporary streaming-assets folder for each test instance. The constructor resets the
 * loop, makes each step one second long and points streamingAssetsPath at the folder. Dispose
 * clears the static CGPlay callbacks, restores a 1/30 s step, resets the loop, deletes the folder
 * and disposes the Lua state. Because the CG callbacks are static, each test assigns its counters
 * before it builds the panel.
 */
using System;
using System.IO;
using SLua;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using UnityEngine.Video;
using Xunit;

// Jobs of the project's own code on the engine's video player and textures, under the player loop.
public class MediaTests : IDisposable
{
    /// <summary>
    /// A GUID without hyphens gives each instance its own folder, so instances do not read or
    /// delete each other's files.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), "media_" + Guid.NewGuid().ToString("N"));
    readonly LuaSvr svr = new LuaSvr();

    public MediaTests()
    {
        Player.Reset();
        // With one-second frames, each Player.Step advances playback by a whole second, so frame
        // counts below equal seconds of video.
        Player.StepSeconds = 1f;
        Directory.CreateDirectory(dir);
        Application.streamingAssetsPath = dir;
    }

    public void Dispose()
    {
        // The callbacks are static fields and would otherwise keep firing into this test's
        // counters from later tests.
        CGPlay.OnPlayerPrepareFinish = null;
        CGPlay.OnPlayerFinish = null;
        Player.StepSeconds = 1f / 30f;
        Player.Reset();
        Directory.Delete(dir, true);
        svr.luaState.Dispose();
    }

    // The CG panel as its scene holds it: a background Image, and under it the video with its RawImage and CGPlay.
    static VideoPlayer CG(out GameObject panel)
    {
        // The player and the panel are returned separately because the tests check playback on the
        // player and visibility on the panel.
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
        // The file holds sixteen zero bytes and only has to exist under the folder; the error test
        // below differs only in leaving it out.
        File.WriteAllBytes(Path.Combine(dir, "wlwzcg.mp4"), new byte[16]);
        int prepared = 0, finished = 0;
        CGPlay.OnPlayerPrepareFinish = () => prepared++;
        CGPlay.OnPlayerFinish = () => finished++;
        GameObject panel;
        VideoPlayer player = CG(out panel);
        // Preparation does not finish while the panel is being built; it finishes on a later
        // frame.
        Assert.Equal(0, prepared);

        Player.Step(); // prepared on the next frame: it plays and its 74 s start
        Assert.Equal(1, prepared);
        Assert.True(player.isPlaying);

        // After the first step and these 73 one-second steps, playback is one second short of its
        // 74 s, so the clip has not finished and the panel is still shown.
        for (int i = 0; i < 73; i++) Player.Step();
        Assert.Equal(0, finished);
        Assert.True(panel.activeSelf);

        // The 74th second ends the clip: the finish callback fires once, playback stops and the
        // panel is deactivated.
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

        // Without the file, the first step never reports the video prepared and still ends it:
        // finish is counted once, playback stops and the panel is hidden.
        Player.Step();
        Assert.Equal(0, prepared);
        Assert.Equal(1, finished);
        Assert.False(player.isPlaying);
        Assert.False(panel.activeSelf);
    }

    [Fact]
    public void PanoramaImageFileHoldsTheTexturesJpegBetweenItsPrefixAndSuffix()
    {
        Lua_Utils_PanoramaWrapper.reg(svr.luaState.L);
        Lua_UnityEngine_Texture2D.reg(svr.luaState.L);
        Lua_UnityEngine_Color.reg(svr.luaState.L);
        string path = Path.Combine(dir, "panorama.js");
        ((LuaFunction)svr.luaState.doString(@"return function(path)
            local tex = UnityEngine.Texture2D(16, 8)
            for y = 0, 7 do
                for x = 0, 15 do tex:SetPixel(x, y, y >= 4 and UnityEngine.Color(1, 0, 0, 1) or UnityEngine.Color(0, 0, 1, 1)) end
            end
            Utils.PanoramaWrapper.CreateImageJSFile(path, 'var img = ""', '"";', tex)
        end")).call(path);

        string text = File.ReadAllText(path);
        Assert.StartsWith("var img = \"", text);
        Assert.EndsWith("\";" + Environment.NewLine, text);
        // The prefix is 11 characters and the suffix 2, so 13 plus the newline length are cut
        // away, leaving only the Base64 body.
        byte[] jpg = Convert.FromBase64String(text.Substring(11, text.Length - 13 - Environment.NewLine.Length));
        // FF D8 and FF D9 are the JPEG start-of-image and end-of-image markers.
        Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpg[..2]);
        Assert.Equal(new byte[] { 0xFF, 0xD9 }, jpg[^2..]);
        int sof = 2;
        while (!(jpg[sof] == 0xFF && jpg[sof + 1] == 0xC0)) sof += 2 + (jpg[sof + 2] << 8 | jpg[sof + 3]);
        // In start-of-frame, height is at +5..+6 and width at +7..+8, both big-endian, giving 8
        // rows and 16 columns as the texture was made.
        Assert.Equal(8, jpg[sof + 5] << 8 | jpg[sof + 6]);
        Assert.Equal(16, jpg[sof + 7] << 8 | jpg[sof + 8]);
    }
}
