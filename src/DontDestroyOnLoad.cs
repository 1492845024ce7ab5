using UnityEngine;

/// <summary>
/// Keeps its object (the whole root it belongs to) across scene loads.
/// </summary>
[SLua.CustomLuaClass]
public class DontDestroyOnLoad : MonoBehaviour
{
    void Awake()
    {
        UnityEngine.Object.DontDestroyOnLoad(gameObject);
    }
}
