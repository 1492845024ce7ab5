/*
 * Drives the whole client start, through Boot, against a local HTTP server. Everything lives under
 * one temp folder: a per-test copy of stubs/cdn for the server, stubs/StreamingAssets as the
 * packaged files, and an empty persistent folder. FreshProcess rebuilds the statics and the
 * loading-screen objects the updater looks up, so a second start within one test behaves like a
 * new launch on the same folders. Each test steps the player with RunUntil and clicks the confirm
 * or error panel buttons. It then checks the downloaded files, Lua globals, shown tips, requested
 * URLs and the events RecordingPlatform records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Platform;
using ResUpdater;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Utils;
using Xunit;

// The start, through Boot on a scene like the host's, against a copy of stubs/cdn served on 127.0.0.1.
[Collection("player")]
public class BootTests : IDisposable
{
    /// <summary>
    /// The app version's path on the CDN. CdnFile puts files under its resource folder "2" and the
    /// app_res.version list next to it.
    /// </summary>
    const string Ver = "client_live/tw/Android/1.0.0/";
    readonly string dir = Path.Combine(Path.GetTempPath(), "boot_" + Guid.NewGuid().ToString("N"));
    readonly HttpListener server = new HttpListener();
    readonly string cdnHost;
    RecordingPlatform platform;
    /// <summary>
    /// Raw URLs of every request, filled on the server thread, so every read and write locks the
    /// list.
    /// </summary>
    readonly List<string> requests = new List<string>();

    class RecordingPlatform : PlatformHelper
    {
        public readonly List<string> events = new List<string>();
        /// <summary>
        /// Records the event name followed by its parameter values. A confirm answered Yes is
        /// therefore recorded as updateconfirm0, and No as updateconfirm1.
        /// </summary>
        public override void RecordEvent(string evt, Hashtable paramHt) { events.Add(evt + string.Concat(paramHt.Values.Cast<object>())); }
    }

    public BootTests()
    {
        // Walks up from the test binaries to the folder holding Game.csproj, where the stubs
        // folders are.
        string repo = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(repo, "Game.csproj"))) repo = Path.GetDirectoryName(repo);
        Copy(Path.Combine(repo, "stubs/cdn"), Path.Combine(dir, "cdn"));
        Copy(Path.Combine(repo, "stubs/StreamingAssets"), Path.Combine(dir, "streaming"));
        Directory.CreateDirectory(Path.Combine(dir, "persistent"));
        // Port 0 gets a free port from the OS. The port is released so HttpListener can take it
        // for the CDN host.
        var probe = new TcpListener(IPAddress.Loopback, 0); probe.Start();
        cdnHost = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
        server.Prefixes.Add(cdnHost + "/");
        server.Start();
        // Runs on a background thread, so a GetContext that is still blocked does not keep the
        // test process alive.
        new Thread(Serve) { IsBackground = true }.Start();
        FreshProcess();
    }

    // A fresh process on the same folders: the player, the statics the start fills, the boot scene's objects.
    void FreshProcess()
    {
        Player.Reset();
        Application.persistentDataPath = Path.Combine(dir, "persistent");
        Application.streamingAssetsPath = Path.Combine(dir, "streaming");
        Application.dataPath = Path.Combine(dir, "data");
        // The private cached persistent root is cleared through reflection, so it is not kept from
        // an earlier start in this process.
        typeof(API).GetField("_persistentAssetRoot", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, string.Empty);
        Res.persistenceResList.Clear();
        Res.localNewResInfos.Clear();
        Res.loadedSize = Res.loadedSmallCount = 0;
        Boot.updater = null;
        API.SluaSvr = null;
        SystemInfo.graphicsDeviceName = SystemInfo.deviceModel = "stand-in";

        platform = new GameObject("Platform").AddComponent<RecordingPlatform>();
        var loading = new GameObject("loading").transform;
        loading.SetParent(new GameObject("CanvasLayers").transform);
        // The label names, including the numbered Text children, are the ones the updater looks
        // up. Only the confirm panel gets ConfirmUpdate.
        var confirm = Panel(loading, "PanelConfirm", "BackImage/Text#5348", "ButtonYes/Text#59", "ButtonNo/Text#87");
        Panel(loading, "PanelError", "BackImage/TextTitle", "BackImage/Text#5124", "ButtonYes/textConfirm");
        confirm.AddComponent<ConfirmUpdate>();
    }

    public void Dispose()
    {
        server.Close();
        Player.Reset();
        Directory.Delete(dir, true);
    }

    static void Copy(string from, string to)
    {
        foreach (var f in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            // Keeps each file's path relative to the source root and creates folders as needed.
            string target = Path.Combine(to, Path.GetRelativePath(from, f));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(f, target);
        }
    }

    void Serve()
    {
        while (server.IsListening)
        {
            HttpListenerContext c;
            // GetContext throws once the listener is stopped or closed, and that ends this thread.
            try { c = server.GetContext(); } catch (Exception) { return; }
            lock (requests) requests.Add(c.Request.RawUrl);
            // AbsolutePath leaves out the query, so "?version=" arguments do not change which file
            // is served.
            string path = Path.Combine(dir, "cdn", c.Request.Url.AbsolutePath.TrimStart('/'));
            c.Response.StatusCode = File.Exists(path) ? 200 : 404;
            if (File.Exists(path)) c.Response.OutputStream.Write(File.ReadAllBytes(path));
            c.Response.Close();
        }
    }

    // A panel with TextContent, ButtonYes and ButtonNo buttons and the labels the updater finds.
    static GameObject Panel(Transform parent, string name, params string[] labels)
    {
        var panel = new GameObject(name);
        panel.transform.SetParent(parent);
        // Each path is walked one segment at a time from the panel, reusing a child already made,
        // so several labels under BackImage share one BackImage.
        foreach (var path in new[] { "TextContent" }.Concat(labels))
        {
            var t = panel.transform;
            foreach (var part in path.Split('/'))
            {
                var child = t.Find(part);
                if (child == null)
                {
                    child = new GameObject(part).transform;
                    child.SetParent(t);
                    // Names starting with "Button" get a Button. All other objects get a Text,
                    // including intermediate ones such as BackImage.
                    if (part.StartsWith("Button")) child.gameObject.AddComponent<Button>(); else child.gameObject.AddComponent<Text>();
                }
                t = child;
            }
        }
        return panel;
    }

    // Puts a file on the CDN (under the resource version 2) and lists it in app_res.version.
    void CdnFile(string rel, string text, string listedMd5 = null)
    {
        string path = Path.Combine(dir, "cdn", Ver, "2", rel);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
        byte[] bytes = File.ReadAllBytes(path);
        string list = Path.Combine(dir, "cdn", Ver, "app_res.version");
        // Drops any earlier line for the same file before appending "rel|md5|size", so a file
        // never appears twice. A given listedMd5 replaces the real hash, which makes the download
        // check fail.
        var lines = File.ReadAllLines(list).Where(l => !l.StartsWith(rel + "|"));
        File.WriteAllLines(list, lines.Append(rel + "|" + (listedMd5 ?? ResUtils.ComputeMd5(bytes)) + "|" + bytes.Length));
    }

    Boot Start(string host)
    {
        var boot = new GameObject("Boot").AddComponent<Boot>();
        boot.cdnHost = host;
        return boot;
    }

    static void RunUntil(Func<bool> done)
    {
        // Stops when the condition holds, when quit is requested, or after 20 seconds. It does not
        // fail on a timeout, so the assertions that follow report the failure.
        var end = DateTime.Now.AddSeconds(20);
        while (!done() && !Player.QuitRequested && DateTime.Now < end)
        {
            Player.Step();
            Thread.Sleep(2);
        }
    }

    static bool ConfirmShown() { return Boot.updater != null && Boot.updater.script != null && Boot.updater.script.gameObject.activeSelf; }
    static GameObject Find(string path) { return GameObject.Find("/CanvasLayers/loading/" + path); }
    static void Click(string path) { Find(path).GetComponent<Button>().onClick.Invoke(); }
    string Persistent(string rel) { return Path.Combine(dir, "persistent", rel); }
    /// <summary>
    /// Null until the start has created the Lua server.
    /// </summary>
    static object LuaGlobal(string name) { return API.SluaSvr == null ? null : API.SluaSvr.luaState[name]; }
    static string ErrorShown() { return Find("PanelError/TextContent").GetComponent<Text>().text; }
    // The packaged main.lua sets booted = 'yes'.
    void PackagedMainBoots() { File.WriteAllText(Path.Combine(dir, "streaming/lua/main.lua"), "booted = 'yes'"); }

    [Fact]
    public void StartupHotUpdateDownloadsConfirmedFilesAndRunsLuaMain()
    {
        // main.lua requires a module that exists only on the CDN. booted becomes "cdn" only if Lua
        // uses both downloaded files.
        CdnFile("lua/main.lua", "booted = require('module/from.lua')");
        CdnFile("lua/module/from.lua", "return 'cdn'");
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Assert.Equal(ResTipsString.GetTips(993), Find("PanelConfirm/BackImage/Text#5348").GetComponent<Text>().text);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => LuaGlobal("booted") != null);

        Assert.Equal("cdn", LuaGlobal("booted"));
        // The downloaded list is saved as the local one, the data files from the CDN copy arrive,
        // and no app_res.version.latest is left behind.
        Assert.Equal(File.ReadAllText(Path.Combine(dir, "cdn", Ver, "app_res.version")), File.ReadAllText(Persistent("app_res.version")));
        Assert.True(File.Exists(Persistent("data/first.txt")) && File.Exists(Persistent("data/second.txt")));
        Assert.Equal("server list stand-in\n", File.ReadAllText(Persistent("lua/serverlist.z")));
        Assert.False(File.Exists(Persistent("app_res.version.latest")));
        // No requested URL carries the "?version=" query more than once.
        lock (requests) Assert.DoesNotContain(requests, u => u.Split("?version=").Length > 2);
        // Resource paths: a downloaded file is read from the persistent folder, others from streaming assets.
        Assert.Equal("file://" + Persistent("data/first.txt"), Res.GetResPath("data/first.txt"));
        Assert.Equal(Application.streamingAssetsPath + "/lua/other.lua", Res.GetResPath("lua/other.lua"));
    }

    [Fact]
    public void DecliningTheUpdateQuits()
    {
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonNo");
        // Choosing No is expected to request quit at once, without further steps, and to download
        // nothing.
        Assert.True(Player.QuitRequested);
        Assert.False(File.Exists(Persistent("data/first.txt")));
        Assert.Contains("updateconfirm1", platform.events);
    }

    [Fact]
    public void UnreachableCdnShowsTheFatalErrorPanel()
    {
        // Stopping the listener makes every request fail. Either tip 5002 or tip 5003 is accepted.
        server.Stop();
        Start(cdnHost);
        RunUntil(() => Find("PanelError/TextContent").GetComponent<Text>().text != "");
        string shown = Find("PanelError/TextContent").GetComponent<Text>().text;
        Assert.Contains(shown, new[] { ResTipsString.GetTips(5002), ResTipsString.GetTips(5003) });
        Click("PanelError/ButtonYes");
        Assert.True(Player.QuitRequested);
    }

    // With no network the updater reports it after six checks; Retry closes the panel and the next six report it again.
    [Fact]
    public void LostNetworkIsReportedAgainAfterARetry()
    {
        Application.internetReachability = NetworkReachability.NotReachable;
        try
        {
            Start(cdnHost);
            var panel = Find("PanelError");
            RunUntil(() => ErrorShown() != "");
            Assert.Equal(ResTipsString.GetTips(999), ErrorShown());
            Click("PanelError/ButtonYes");
            Assert.False(panel.activeSelf);
            // Clearing the title means that the 997 read below must have been written by the
            // second report.
            panel.transform.Find("BackImage/TextTitle").GetComponent<Text>().text = "";
            RunUntil(() => panel.activeSelf);
            Assert.True(panel.activeSelf);
            Assert.Equal(ResTipsString.GetTips(997), panel.transform.Find("BackImage/TextTitle").GetComponent<Text>().text);
        }
        finally
        {
            // Restores a reachable state so tests that run later in this collection see a network.
            Application.internetReachability = NetworkReachability.ReachableViaCarrierDataNetwork;
        }
    }

    [Fact]
    public void FileWhoseMd5DoesNotMatchIsNotAccepted()
    {
        // The listed hash differs from the file's real one, so the download check fails.
        CdnFile("data/first.txt", "tampered", "00000000000000000000000000000000");
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => Find("PanelError/TextContent").GetComponent<Text>().text != "");

        Assert.Equal(ResTipsString.GetTips(5004), Find("PanelError/TextContent").GetComponent<Text>().text);
        // A rejected file is not kept, the local list is not replaced, and Lua is never started.
        Assert.False(File.Exists(Persistent("data/first.txt")));
        Assert.False(File.Exists(Persistent("app_res.version")));
        Assert.Null(API.SluaSvr);
    }

    [Fact]
    public void BackgroundWholeGameDownloadStartsAndStops()
    {
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => API.SluaSvr != null && Res.IsInitLoadingOk());
        string[] bundles = { "scene/town.bundle", "ui/login.bundle", "ui/shop.bundle" };

        // Up to loadNum + 1 at once, each a different bundle; stopped, no more start by themselves.
        Res.BegionLoadingRes(false, 1);
        Res.StopLoadingRes();
        RunUntil(() => File.Exists(Persistent(bundles[0])) && File.Exists(Persistent(bundles[1])));
        for (int i = 0; i < 30; i++) { Player.Step(); Thread.Sleep(2); }
        Assert.False(File.Exists(Persistent(bundles[2])));

        // Adding the third bundle by name fetches it even though loading was stopped.
        // localres_app.version then holds one line per bundle, compared in sorted order.
        Res.AddLoadingRes(bundles[2]);
        RunUntil(() => File.ReadAllLines(Persistent("localres_app.version")).Length == 3);
        var noted = File.ReadAllLines(Persistent("localres_app.version")).Select(l => l.Split('|')[0]);
        Assert.Equal(bundles, noted.OrderBy(n => n));
        Assert.All(bundles, b => Assert.True(File.Exists(Persistent(b))));
    }

    [Fact]
    public void LoaderTipsReadResTips()
    {
        Assert.Equal("Downloading update: {0}MB/{1}MB", ResTipsString.GetTips(3001));
        // An unknown tip id gives an empty string.
        Assert.Equal(string.Empty, ResTipsString.GetTips(1));
    }

    [Fact]
    public void ClientTelemetryReachesPlatformHelper()
    {
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => platform.events.Contains("luainit"));
        // serverlistzipend is left out of the comparison, so only the order of the other events is
        // fixed.
        Assert.Equal(new[] { "startgame", "appresend", "updateresstart", "updateconfirm0", "acceptResupdate", "updaterescompleted", "appresok", "gameappresok", "luainit" },
            platform.events.Where(e => e != "serverlistzipend"));
    }

    [Fact]
    public void LoadAppOpensTheRedirectAddress()
    {
        Res.SetCDNPath();
        // SetCDNPath fills CDN_CONF, and the first entry's public host is pointed at the local
        // server. The URL opened is the address in the served file, not the local host.
        Res.CDN_CONF[0] = Res.CDN_CONF[0].Replace("https://download.example", cdnHost);
        new GameObject("LoadApp").AddComponent<LoadAppUtils>();
        LoadAppUtils.GetInstance().BeginLoadApp();
        RunUntil(() => Player.OpenedUrls.Count > 0);
        Assert.Equal(new[] { "https://download.example/game.apk" }, Player.OpenedUrls);
    }

    [Fact]
    public void StartCompletesWithoutTheWholeGameList()
    {
        PackagedMainBoots();
        // Without smallres/whole_app.version the start still reaches the packaged main.lua, but
        // the whole-game loading never reports ready.
        File.Delete(Path.Combine(dir, "cdn", Ver, "smallres/whole_app.version"));
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => LuaGlobal("booted") != null);
        Assert.Equal("yes", LuaGlobal("booted"));
        Assert.False(Res.IsInitLoadingOk());
    }

    [Fact]
    public void FileDownloadedInTheBackgroundSurvivesTheNextStart()
    {
        PackagedMainBoots();
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => LuaGlobal("booted") != null && Res.IsInitLoadingOk());
        Res.BegionLoadingRes(false, 3);
        RunUntil(() => File.ReadAllLines(Persistent("localres_app.version")).Length == 3);

        FreshProcess();
        // The second start on the same folders waits for no confirm. The bundle is then read from
        // the persistent folder, and no small resources are counted as downloaded again.
        Start(cdnHost);
        RunUntil(() => LuaGlobal("booted") != null && Res.IsInitLoadingOk());
        Assert.Equal("file://" + Persistent("ui/shop.bundle"), Res.GetResPath("ui/shop.bundle"));
        Assert.Equal(0, Res.loadedSmallAllCount);
    }

    [Fact]
    public void ProgressCountsOnlyTheFilesThatArrived()
    {
        // The invariant culture makes the megabyte figures use a dot, as the expected "0.0" and
        // "2.0" do.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        CdnFile("data/first.txt", new string('x', 2 * 1024 * 1024), "00000000000000000000000000000000");
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => ErrorShown() != "");

        Assert.Equal(ResTipsString.GetTips(5004), ErrorShown());
        // The 2 MiB file is rejected, so progress stays at 0.0 of 2.0 MB. Only files that passed
        // their check count as arrived.
        Assert.Equal(string.Format(ResTipsString.GetTips(3001), "0.0", "2.0"), listenermgr.tips);
    }

    [Fact]
    public void CheckResIsLocalAfterTheStartFromLua()
    {
        PackagedMainBoots();
        Start(cdnHost);
        RunUntil(ConfirmShown);
        Click("PanelConfirm/ButtonYes");
        RunUntil(() => LuaGlobal("booted") != null);
        Lua_ResUpdater_Res.reg(API.SluaSvr.luaState.L);
        var r = (object[])API.SluaSvr.luaState.doString(@"
            local Res = ResUpdater.Res
            return Res.CheckResIsLocal('data/first.txt'), Res.CheckResIsLocal('lua/main.lua'), Res.CheckResIsLocal('ui/shop.bundle')");
        Assert.Equal(new object[] { Persistent("data/first.txt"), Application.streamingAssetsPath + "/lua/main.lua", "0" }, r);

        // A fresh start that needs no update (the packaged version is the CDN's), with no whole-game list to read it.
        File.Delete(Path.Combine(dir, "cdn", Ver, "smallres/whole_app.version"));
        string packaged = Path.Combine(dir, "streaming/app.version");
        // Setting the packaged resource version to 2, the CDN's folder, and deleting the
        // persistent folder leaves nothing to update. The start therefore needs no confirm.
        File.WriteAllText(packaged, File.ReadAllText(packaged).Replace("1.0.0\n1\n", "1.0.0\n2\n"));
        Directory.Delete(Persistent(""), true);
        FreshProcess();
        Start(cdnHost);
        RunUntil(() => LuaGlobal("booted") != null);
        Lua_ResUpdater_Res.reg(API.SluaSvr.luaState.L);
        Assert.Equal(Application.streamingAssetsPath + "/lua/main.lua", API.SluaSvr.luaState.doString("return ResUpdater.Res.CheckResIsLocal('lua/main.lua')"));
    }
}
