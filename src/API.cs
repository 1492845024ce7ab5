/*
 * Builds and caches the root paths used to locate persistent and bundled assets, and holds the
 * shared Lua server. The persistent and streaming roots are computed on first read and reused
 * afterwards. AssetRoot returns an assigned override when one is set, and otherwise rebuilds the
 * streaming assets path on every read.
 */
using SLua;
using UnityEngine;

public class API : MonoBehaviour
{
    private static string _persistentAssetRoot = string.Empty;
    public static string PersistentAssetRoot
    {
        get
        {
            if (_persistentAssetRoot == string.Empty)
            {
                _persistentAssetRoot = Application.persistentDataPath + "/";
            }
            return _persistentAssetRoot;
        }
    }

    private static string _streamingAssetsRoot = string.Empty;
    public static string StreamingAssetsRoot
    {
        get
        {
            if(_streamingAssetsRoot == string.Empty)
            {
                // This is the jar URL form that addresses the assets folder inside the application
                // archive at Application.dataPath.
                _streamingAssetsRoot = "jar:file://" + Application.dataPath + "!/assets/";
            }
            return _streamingAssetsRoot;
        }
    }

    private static string _assetRoot = string.Empty;
    public static string AssetRoot
    {
        get
        {
            // Assigning string.Empty clears the override, so later reads fall back to the default
            // path.
            if (_assetRoot != string.Empty)
                return _assetRoot;
            return Application.streamingAssetsPath + "/";
        }
        set
        {
            _assetRoot = value;
        }
    }

    public static LuaSvr SluaSvr;

    private static API instance;
}
