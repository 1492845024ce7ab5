using UnityEngine;

/// <summary>
/// Turns a scene's animated effects (the animator aniObj) off on low-end devices.
/// </summary>
public class SceneAnimatorEffectManager : MonoBehaviour
{
    public Animator aniObj;

    void Start()
    {
        if (aniObj != null && DeviceClassify.IsLowLoaded())
            aniObj.enabled = false;
    }
}
