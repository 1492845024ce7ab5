using System.IO;
using ResUpdater;
using SLua;
using UnityEngine;
using Utils;

/// <summary>
/// The start of the game on the boot scene: sets up Res, runs the HotUpdater, and once it
/// completes starts Lua. Public fields are its settings.
/// </summary>
public class Boot : MonoBehaviour
{
    public static HotUpdater updater;

    public string bundleId = "1.0.0";
    public string resBundleId = "1.0.0";
    // When set (e.g. "http://127.0.0.1:8000"), replaces the placeholder host of Res.CDN_MAIN/CDN_CONF.
    public string cdnHost = string.Empty;
    public string luaMain = "main";
    // The config pack (a folder under the resource paths with entry.txt and its zips).
    public string configPack = "config";

    private const string CdnPlaceholder = "https://download.example";

    void Start()
    {
        ClientLogger.StartGameLog();
        DeviceClassify.InitLevel();
        Res.SetMonoBehaviour(this);
        Res.BUNDLE_ID = bundleId;
        Res.RES_BUNDLE_ID = resBundleId;
        Res.SetCDNPath();
        if (!string.IsNullOrEmpty(cdnHost))
        {
            string host = cdnHost.TrimEnd('/');
            for (int i = 0; i < Res.CDN_MAIN.Length; i++)
                Res.CDN_MAIN[i] = Res.CDN_MAIN[i].Replace(CdnPlaceholder, host);
            for (int i = 0; i < Res.CDN_CONF.Length; i++)
                Res.CDN_CONF[i] = Res.CDN_CONF[i].Replace(CdnPlaceholder, host);
        }
        updater = gameObject.AddComponent<HotUpdater>();
        updater.Complete = LoadConfig;
    }

    private void LoadConfig()
    {
        Config.CSVLoader.Processor = EffectorCfg.CSVProcessor.Process;
        Config.CSVLoader.Done = StartLua;
        Config.CSVLoader.LoadPack(configPack, this);
    }

    private void StartLua()
    {
        Debug.Log("config loaded, load errors: " + EffectorCfg.CSVProcessor.Errors.Errors.Count);
        API.SluaSvr = new LuaSvr();
        API.SluaSvr.init();
        API.SluaSvr.luaState.loaderDelegate = LoadLua;
        ClientLogger.LuaInitLog();
        API.SluaSvr.start(luaMain);
    }

    private static byte[] LoadLua(string module)
    {
        string file = module.EndsWith(".lua") ? module : module.Replace('.', '/') + ".lua";
        string path = Res.GetResPath("lua/" + file);
        if (path.StartsWith("file://"))
            path = path.Substring("file://".Length);
        return File.Exists(path) ? File.ReadAllBytes(path) : null;
    }
}
