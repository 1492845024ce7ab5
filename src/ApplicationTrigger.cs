/*
 * Passes application pause events and screen orientation changes on to optional delegates, and
 * shows or hides two layers on the main camera. Unity sends no orientation message, so Update
 * compares Screen.orientation each frame with the value recorded in Start. It raises the callback
 * once for each change, with the new orientation.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using SLua;

[CustomLuaClass]
public class ApplicationTrigger : MonoBehaviour
{
    public System.Action<bool> onApplicationPause;
    public System.Action<ScreenOrientation> onScreenOrientationChange;
    /// <summary>
    /// Last orientation seen. Start seeds it, so the orientation at startup is not reported as a
    /// change.
    /// </summary>
    ScreenOrientation curScreenOrientation;
    void OnApplicationPause(bool pauseStatus)
    {
        if (onApplicationPause != null)
        {
            Debug.Log("C# onApplicationPause");
            onApplicationPause(pauseStatus);
        }
    }

    void OnApplicationScreenOrientationChange(ScreenOrientation changeTo)
    {
        if (onScreenOrientationChange != null)
        {
            onScreenOrientationChange(changeTo);
        }
    }

    void Start()
    {
        curScreenOrientation = Screen.orientation;
    }

    void Update()
    {
        if (Screen.orientation != curScreenOrientation)
        {
            curScreenOrientation = Screen.orientation;
            OnApplicationScreenOrientationChange(curScreenOrientation);
        }
    }

    /// <summary>
    /// true clears bits 25 and 10 of the main camera's culling mask, so the camera stops drawing
    /// those layers; false sets the bits again. Returns quietly when no camera is tagged main.
    /// </summary>
    public void SetMainCameraCullingMask(bool isShow)
    {
        if (Camera.main == null)
        { 
            return;
        }

        if (isShow)
        {
            Camera.main.cullingMask &= (~(1 << 25));
            Camera.main.cullingMask &= (~(1 << 10));
        }
        else 
        {
            Camera.main.cullingMask |= (1 << 25);
            Camera.main.cullingMask |= (1 << 10);
        }
    }
}
