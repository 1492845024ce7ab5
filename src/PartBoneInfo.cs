/*
 * Rebinds a skinned mesh onto another skeleton by looking each stored bone name up in the target
 * SkeletonBoneInfo's name-to-transform map. If every name is found, the renderer's bone array is
 * replaced in BoneNames order.
 */
using SLua;
using System.Collections.Generic;
using UnityEngine;

[CustomLuaClass]
public class PartBoneInfo : MonoBehaviour
{
    public string RootBoneName;
    public string[] BoneNames;
    public SkinnedMeshRenderer Skin;

    public void RetargetBone(SkeletonBoneInfo target)
    {
        if (RootBoneName == null)
            return;

        Dictionary<string, Transform> b2b = target.BoneName2Bones;
        if (b2b == null)
            return;

        // The root bone is swapped before the bone names are checked, so it can change even when
        // the loop below gives up.
        if(b2b.ContainsKey(RootBoneName))
            Skin.rootBone = b2b[RootBoneName];

        Transform[] newBones = new Transform[BoneNames.Length];

        int count = 0;
        foreach (string boneName in BoneNames)
        {
            // One missing name logs an error and returns before Skin.bones is assigned, so the
            // renderer keeps its previous bones.
            if (!b2b.ContainsKey(boneName))
            {
                Debug.LogError(string.Format("{0}的骨骼{1}不在目标{2}上，不再蒙皮", Skin.gameObject.name, boneName, target.gameObject.name));
                return;
            }

            // Slot i of the new array takes the transform for BoneNames[i], so the stored name
            // order has to match the mesh's bone indices.
            newBones[count++] = b2b[boneName];
        }
        Skin.bones = newBones;
    }

    public GameObject Fix()
    {
        return null;
    }

    public GameObject GetSkeletonGo(string Objectname)
    {
        string actorname = Objectname == null ? gameObject.name : Objectname;

        return null;
    }
}
