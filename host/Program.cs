// The host: plays the engine's part. Sets the player's folders and the CDN setting from the arguments,
// creates the boot scene's objects the code finds by path, and runs the player loop until Application.Quit() or the frame limit.
//   dotnet run --project host -- [--persistent DIR] [--streaming DIR] [--data DIR] [--cdn URL] [--frames N]
using System;
using System.IO;
using UnityEngine;
using UnityEngine.StandIn;

static class Program
{
    static int Main(string[] args)
    {
        string persistent = Path.Combine(Path.GetTempPath(), "game-persistent"), streaming = Path.Combine("stubs", "StreamingAssets"), data = ".", cdn = null;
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

        // The boot scene: the objects the code looks up by path.
        new GameObject("Platform");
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
        }

        int ran = Player.Run(frames);
        Console.WriteLine("frames: " + ran + (Player.QuitRequested ? " (Application.Quit)" : " (frame limit)"));
        return 0;
    }
}
