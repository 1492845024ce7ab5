using UnityEngine;

/// <summary>
/// A scene's own settings for the camera that shows it: SetCamera hangs the scene's camera mask
/// (an object drawn in front of the camera) under that camera, at its own local place, so it
/// moves with it.
/// </summary>
public class SceneSetting : MonoBehaviour
{
    public Transform cameraMask;

    public void SetCamera(Camera cam)
    {
        if (cameraMask != null && cam != null)
            cameraMask.SetParent(cam.transform, false);
    }
}
