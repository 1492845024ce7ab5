using UnityEngine;

/// <summary>
/// Fits the LOD group on its object to the device's quality tier (DeviceClassify): on a low tier
/// device the group is held at its least detailed level; on the others it picks by distance.
/// </summary>
[SLua.CustomLuaClass]
public class LODGroupClassify : MonoBehaviour
{
    void Start()
    {
        LODGroup group = GetComponent<LODGroup>();
        if (group == null)
            return;
        group.ForceLOD(DeviceClassify.IsLowLoaded() ? group.lodCount - 1 : -1);
    }
}
