using UnityEngine;

/// <summary>
/// Sets a shared scene object up for the scene being entered: obj holds a child per scene, named
/// as the scene; entering a scene shows its child and leaving it hides it again.
/// </summary>
public class ResetScene : MonoBehaviour
{
    public Transform obj;

    public void OnEnterScene(string sceneName)
    {
        SetSceneChild(sceneName, true);
    }

    public void OnLeaveScene(string sceneName)
    {
        SetSceneChild(sceneName, false);
    }

    private void SetSceneChild(string sceneName, bool active)
    {
        if (obj == null)
            return;
        Transform child = obj.Find(sceneName);
        if (child != null)
            child.gameObject.SetActive(active);
    }
}
