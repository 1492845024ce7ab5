// The host: plays the engine's part. Sets the player's folders and the CDN setting from the arguments,
// creates the boot scene's objects the code finds by path, and runs the player loop until Application.Quit() or the frame limit.
//   dotnet run --project host -- [--persistent DIR] [--streaming DIR] [--data DIR] [--cdn URL] [--frames N] [--confirm yes|no]
//   [--example monster] runs the monster example (MonsterExample.cs) instead of the boot scene; likewise [--example effect FILE]
//   (EffectExample.cs), [--example map] (MapExample.cs) and [--example dungeon] (DungeonExample.cs).
// --cdn is Boot's CDN setting (e.g. http://127.0.0.1:8000); --confirm presses that button of the confirm panel when it shows.
//   dotnet run --project host -- --game-server PORT [--token TOKEN] runs the game server stand-in instead.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length > 1 && args[0] == "--game-server")
            return ServerStandIn.GameServer.Run(int.Parse(args[1]), args.Length > 3 && args[2] == "--token" ? args[3] : "");
        string persistent = Path.Combine(Path.GetTempPath(), "game-persistent"), streaming = Path.Combine("stubs", "StreamingAssets"), data = ".", cdn = null, confirm = null, example = null, file = null;
        int frames = 300;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--persistent": persistent = args[i + 1]; break;
                case "--streaming": streaming = args[i + 1]; break;
                case "--data": data = args[i + 1]; break;
                case "--cdn": cdn = args[i + 1]; break;
                case "--frames": frames = int.Parse(args[i + 1]); break;
                case "--confirm": confirm = args[i + 1]; break;
                case "--example":
                    example = args[i + 1];
                    if (example == "effect" && i + 2 < args.Length) file = args[++i + 1];
                    break;
                default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
            }
        }
        Directory.CreateDirectory(persistent);
        Application.persistentDataPath = Path.GetFullPath(persistent);
        Application.streamingAssetsPath = Path.GetFullPath(streaming);
        Application.dataPath = Path.GetFullPath(data);
        Console.WriteLine("persistent: " + Application.persistentDataPath);
        Console.WriteLine("streaming:  " + Application.streamingAssetsPath);
        Console.WriteLine("data:       " + Application.dataPath);
        Console.WriteLine("cdn:        " + (cdn ?? "(none)"));
        if (example == "monster") return MonsterExample.Run(frames);
        if (example == "effect" && file == null) { Console.Error.WriteLine("--example effect needs the effect's XML file"); return 2; }
        if (example == "effect") return EffectExample.Run(file, frames);
        if (example == "map") return MapExample.Run(frames);
        if (example == "dungeon") return DungeonExample.Run(frames);

        // The boot scene: the objects the code looks up by path.
        // The device, as the engine reports it.
        SystemInfo.graphicsDeviceName = SystemInfo.deviceModel = "stand-in";
        SystemInfo.systemMemorySize = (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
        SystemInfo.processorCount = Environment.ProcessorCount;
        new GameObject("Platform").AddComponent<Platform.AndroidHelper>();
        var canvas = new GameObject("CanvasLayers");
        canvas.AddComponent<RectTransform>();
        var loading = new GameObject("loading");
        loading.AddComponent<RectTransform>();
        loading.transform.SetParent(canvas.transform, false);
        foreach (var panel in new[] { "PanelConfirm", "PanelError" })
        {
            var go = new GameObject(panel);
            go.AddComponent<RectTransform>();
            go.transform.SetParent(loading.transform, false);
            Child(go, "TextContent").AddComponent<Text>();
            Child(Child(go, "BackImage"), panel == "PanelConfirm" ? "Text#5348" : "Text#5124").AddComponent<Text>();
            var yes = Child(go, "ButtonYes");
            yes.AddComponent<Button>();
            Child(yes, panel == "PanelConfirm" ? "Text#59" : "textConfirm").AddComponent<Text>();
            if (panel == "PanelConfirm")
            {
                var no = Child(go, "ButtonNo");
                no.AddComponent<Button>();
                Child(no, "Text#87").AddComponent<Text>();
                go.AddComponent<ResUpdater.ConfirmUpdate>();
            }
            else
                Child(go.transform.Find("BackImage").gameObject, "TextTitle").AddComponent<Text>();
        }
        // Its canvas takes the player's taps: the scene has the event system that sends them.
        new GameObject("EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
        var boot = new GameObject("Boot").AddComponent<Boot>();
        if (cdn != null) boot.cdnHost = cdn;

        int ran = 0;
        while (!Player.QuitRequested && (frames <= 0 || ran < frames))
        {
            ran += Player.Run(1);
            var panel = GameObject.Find("/CanvasLayers/loading/PanelConfirm");
            if (confirm != null && panel != null && Boot.updater != null && Boot.updater.script != null)
            {
                Console.WriteLine("confirm panel: " + Boot.updater.script.text.text + " -> " + confirm);
                panel.transform.Find(confirm == "no" ? "ButtonNo" : "ButtonYes").GetComponent<Button>().onClick.Invoke();
            }
        }
        Console.WriteLine("frames: " + ran + (Player.QuitRequested ? " (Application.Quit)" : " (frame limit)"));
        return 0;
    }

    static GameObject Child(GameObject parent, string name)
    {
        var go = new GameObject(name);
        go.AddComponent<RectTransform>();
        go.transform.SetParent(parent.transform, false);
        return go;
    }
}
