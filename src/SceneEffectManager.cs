using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hides a scene's costly effects where they don't fit: lowHideGameObj on low-end devices,
/// AndroidHideGameObj on Android.
/// </summary>
public class SceneEffectManager : MonoBehaviour
{
    public List<GameObject> lowHideGameObj = new List<GameObject>();
    public List<GameObject> AndroidHideGameObj = new List<GameObject>();

    void Start()
    {
        if (DeviceClassify.IsLowLoaded())
            Hide(lowHideGameObj);
        if (DeviceClassify.IsAndroid())
            Hide(AndroidHideGameObj);
    }

    private static void Hide(List<GameObject> objs)
    {
        foreach (GameObject go in objs)
        {
            if (go != null)
                go.SetActive(false);
        }
    }
}
