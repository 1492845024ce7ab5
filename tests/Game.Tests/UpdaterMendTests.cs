using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using CinemaDirector;
using Effector;
using ResUpdater;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Utils;
using Xunit;

// The start through Boot on the host's scene, against a copy of stubs/cdn read through file://.
[Collection("player")]
public class UpdaterMendTests : IDisposable
{
    readonly string dir = Path.Combine(Path.GetTempPath(), "mend_" + Guid.NewGuid().ToString("N"));
    string Cdn(string rel) { return Path.Combine(dir, "cdn/client_live/tw/Android/1.0.0", rel); }
    string Persistent(string rel) { return Path.Combine(dir, "persistent", rel); }

    public UpdaterMendTests()
    {
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "Game.csproj"))) repo = Path.GetDirectoryName(repo);
        foreach (var part in new[] { "cdn", "StreamingAssets" })
            foreach (var f in Directory.GetFiles(Path.Combine(repo, "stubs", part), "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(dir, part, Path.GetRelativePath(Path.Combine(repo, "stubs", part), f));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(f, target);
            }
        Directory.CreateDirectory(Persistent(""));
        File.WriteAllText(Path.Combine(dir, "StreamingAssets/lua/main.lua"), "booted = 'yes'");
    }

    public void Dispose()
    {
        Player.Reset();
        Directory.Delete(dir, true);
    }

    // A fresh process: the player, the statics the start fills, the boot scene's panels, then Boot.
    void Start()
    {
        Player.Reset();
        Application.persistentDataPath = Persistent("");
        Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
        Application.dataPath = Path.Combine(dir, "data");
        typeof(API).GetField("_persistentAssetRoot", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, string.Empty);
        Res.persistenceResList.Clear();
        Res.localNewResInfos.Clear();
        Res.loadedSize = Res.loadedSmallCount = 0;
        Boot.updater = null;
        API.SluaSvr = null;
        SystemInfo.graphicsDeviceName = SystemInfo.deviceModel = "stand-in";
        new GameObject("Platform").AddComponent<Platform.PlatformHelper>();
        var loading = new GameObject("loading").transform;
        loading.SetParent(new GameObject("CanvasLayers").transform);
        foreach (var name in new[] { "PanelConfirm", "PanelError" })
        {
            var panel = new GameObject(name);
            panel.transform.SetParent(loading);
            new GameObject("TextContent").AddComponent<Text>().transform.SetParent(panel.transform);
            new GameObject("ButtonYes").AddComponent<Button>().transform.SetParent(panel.transform);
            new GameObject("ButtonNo").AddComponent<Button>().transform.SetParent(panel.transform);
        }
        GameObject.Find("/CanvasLayers/loading/PanelConfirm").AddComponent<ConfirmUpdate>();
        new GameObject("Boot").AddComponent<Boot>().cdnHost = "file://" + Path.Combine(dir, "cdn");
    }

    // Runs the player loop, pressing Yes when the confirm panel shows, until done.
    static void RunUntil(Func<bool> done)
    {
        var end = DateTime.Now.AddSeconds(20);
        while (!done() && !Player.QuitRequested && DateTime.Now < end)
        {
            Player.Step();
            if (Boot.updater != null && Boot.updater.script != null && Boot.updater.script.gameObject.activeSelf)
                Boot.updater.script.transform.Find("ButtonYes").GetComponent<Button>().onClick.Invoke();
            Thread.Sleep(2);
        }
    }

    static bool LuaRan() { return API.SluaSvr != null && API.SluaSvr.luaState["booted"] != null; }
    static string ErrorShown() { return GameObject.Find("/CanvasLayers/loading/PanelError/TextContent").GetComponent<Text>().text; }

    [Fact]
    public void StartCompletesWithoutTheWholeGameList()
    {
        File.Delete(Cdn("smallres/whole_app.version"));
        Start();
        RunUntil(LuaRan);
        Assert.Equal("yes", API.SluaSvr.luaState["booted"]);
        Assert.False(Res.IsInitLoadingOk());
    }

    [Fact]
    public void FileDownloadedInTheBackgroundSurvivesTheNextStart()
    {
        Start();
        RunUntil(() => LuaRan() && Res.IsInitLoadingOk());
        Res.BegionLoadingRes(false, 3);
        RunUntil(() => File.ReadAllLines(Persistent("localres_app.version")).Length == 3);

        Start();
        RunUntil(() => LuaRan() && Res.IsInitLoadingOk());
        Assert.Equal("file://" + Persistent("ui/shop.bundle"), Res.GetResPath("ui/shop.bundle"));
        Assert.Equal(0, Res.loadedSmallAllCount);
    }

    [Fact]
    public void ProgressCountsOnlyTheFilesThatArrived()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        File.WriteAllText(Cdn("2/data/first.txt"), new string('x', 2 * 1024 * 1024));
        var list = File.ReadAllLines(Cdn("app_res.version")).Select(l => l.StartsWith("data/first.txt|") ? "data/first.txt|00000000000000000000000000000000|2097152" : l);
        File.WriteAllLines(Cdn("app_res.version"), list);
        Start();
        RunUntil(() => ErrorShown() != "");

        Assert.Equal(ResTipsString.GetTips(5004), ErrorShown());
        Assert.Equal(string.Format(ResTipsString.GetTips(3001), "0.0", "2.0"), listenermgr.tips);
    }

    [Fact]
    public void CheckResIsLocalAfterTheStartFromLua()
    {
        Start();
        RunUntil(LuaRan);
        Lua_ResUpdater_Res.reg(API.SluaSvr.luaState.L);
        var r = (object[])API.SluaSvr.luaState.doString(@"
            local Res = ResUpdater.Res
            return Res.CheckResIsLocal('data/first.txt'), Res.CheckResIsLocal('lua/main.lua'), Res.CheckResIsLocal('ui/shop.bundle')");
        Assert.Equal(new object[] { Persistent("data/first.txt"), Application.streamingAssetsPath + "/lua/main.lua", "0" }, r);

        // A start that needs no update (the packaged version is the CDN's), with no whole-game list to read it.
        File.Delete(Cdn("smallres/whole_app.version"));
        string packaged = Path.Combine(dir, "StreamingAssets/app.version");
        File.WriteAllText(packaged, File.ReadAllText(packaged).Replace("1.0.0\n1\n", "1.0.0\n2\n"));
        Directory.Delete(Persistent(""), true);
        Start();
        RunUntil(LuaRan);
        Lua_ResUpdater_Res.reg(API.SluaSvr.luaState.L);
        Assert.Equal(Application.streamingAssetsPath + "/lua/main.lua", API.SluaSvr.luaState.doString("return ResUpdater.Res.CheckResIsLocal('lua/main.lua')"));
    }
}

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
        sfx.firetime = 1.5f;
        sfx.duration = 2.25f;
        var audio = Add<PlayAudio>();
        audio.listClip.Add(new AudioClip { length = 1.75f });

        Settings.ActiveKartunEffect = true;
        audio.Trigger(actor);
        Assert.Equal(new[] { 1.5f, 2.25f, 1.75f }, new[] { sfx.firetime, sfx.duration, audio.duration });

        Settings.ActiveKartunEffect = false;
        audio.listClip[0].length = 1f;
        audio.Trigger(actor);
        Assert.Equal(new[] { 1f, 2f, 1f }, new[] { sfx.firetime, sfx.duration, audio.duration });

        Settings.ActiveKartunEffect = true;
        sfx.detail.originalDuration = 3f;
        audio.listClip[0].length = 0.5f;
        audio.Trigger(actor);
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
        Assert.Equal(0.25f, sparks.time, 4);

        Settings.SimulateParticleSystem = false;
        sfx.SetTime(actor, 1f, 0.75f);
        Assert.Equal(0.25f, sparks.time, 4);
        Settings.SimulateParticleSystem = true;
        sfx.SetTime(actor, 3f, 2f);
        Assert.Equal(0f, sparks.time, 4);
    }
}
