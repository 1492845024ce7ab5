/*
 * On Awake, maps the names of this transform and all its descendants, depth first, for
 * PartBoneInfo.RetargetBone to look bones up in.
 */
using SLua;
using System.Collections.Generic;
using UnityEngine;

[CustomLuaClass]
public class SkeletonBoneInfo : MonoBehaviour
{
    public  Dictionary<string, Transform> BoneName2Bones;

    public void Awake()
    {
        if(BoneName2Bones == null)
        {
            BoneName2Bones = new Dictionary<string, Transform>();
            Fill(transform);
        }
    }

    void Fill(Transform t)
    {
        // On a duplicate name, the first transform found keeps the entry and the later one is only
        // logged.
        if(BoneName2Bones.ContainsKey(t.name))
            Debug.Log(gameObject.name + "里骨骼名字重复了" + t.name);
        else
		    BoneName2Bones.Add(t.name, t);

        for(int i = 0; i < t.childCount;i++)
        {
            Fill(t.GetChild(i));
        }
    }
}
