/*
 * Carries data only: Trigger and End do nothing, and the class only saves and loads
 * talent-modifier settings through Attrs. talentID is always written. Every other group of values
 * is written only when its modify flag is set, and on load each flag is rebuilt from whether its
 * key exists, so the flags round-trip without being saved themselves.
 */
using System.Collections.Generic;
using UnityEngine;
using CinemaDirector;

namespace Effector
{
    [CutsceneItem("", "Modifier", CutsceneItemGenre.EffectorItem)]
    public class PlayModifier : EffectorAction
    {
        public int talentID;
        public bool modifyPath;
        public GameObject sfxPrefab;
        public string path;
        public bool modifySlot;
        public List<int> slot = new List<int>();
        public bool modifyRadius;
        public float cylinderRadius = 1.0f;
        public bool modifyCube;
        public float cubeXLength = 1.0f;
        public float cubeZLength = 1.0f;
        public bool modifyTargetType;
        public TargetType targetType = TargetType.Hostile;
        public bool modifyMaxTarget;
        public int maxTarget = -1;

        public override void Trigger(GameObject Actor)
        {
        }

        public override void End(GameObject Actor)
        {
        }

        public override void Marshal(Attrs attr)
        {
            attr.SetInt("talent", talentID);

            if (modifyPath)
            {
                // The path is recomputed from the prefab. A missing prefab logs an error, but the
                // empty path is still written, so the key exists and modifyPath is true after
                // loading.
                path = Helper.GetAssetPath(sfxPrefab);
                if (string.IsNullOrEmpty(path))
                    Debug.LogError("某个Sfx 没有指定prefab！！！！！");
                attr.SetStr("path", path);
            }

            if (modifySlot)
            {
                // The list is written only when modifySlot is set; otherwise the key is left out
                // and the field keeps its default after loading.
                attr.SetListInt("slot", slot);
            }

            if (modifyRadius)
            {
                attr.SetFloat("cylinderRadius", cylinderRadius);
            }

            if (modifyCube)
            {
                attr.SetFloat("cubeXLength", cubeXLength);
                attr.SetFloat("cubeZLength", cubeZLength);
            }

            if (modifyTargetType)
            {
                attr.SetInt("targetType", (int)targetType);
            }

            if (modifyMaxTarget)
            {
                attr.SetInt("maxTarget", maxTarget);
            }
        }

        public override void Unmarshal(Attrs attr)
        {
            talentID = attr.GetInt("talent");

            // Each flag comes from whether its key is present. Keys that are absent leave their
            // fields at their current values.
            modifyPath = attr.HasAttr("path");
            if (modifyPath)
            {
                path = attr.GetStr("path");
                // A saved path is relative; it is prefixed with "assets/" to load the prefab.
                sfxPrefab = Helper.LoadAssetAtPath<GameObject>("assets/" + path);
            }

            modifySlot = attr.HasAttr("slot");
            if (modifySlot)
            {
                slot = attr.GetListInt("slot");
            }

            modifyRadius = attr.HasAttr("cylinderRadius");
            if (modifyRadius)
            {
                cylinderRadius = attr.GetFloat("cylinderRadius");
            }

            // The cube sizes count only when both keys are present. If only one is present,
            // neither is read.
            modifyCube = attr.HasAttr("cubeXLength") && attr.HasAttr("cubeZLength");
            if (modifyCube)
            {
                cubeXLength = attr.GetFloat("cubeXLength");
                cubeZLength = attr.GetFloat("cubeZLength");
            }

            modifyTargetType = attr.HasAttr("targetType");
            if (modifyTargetType)
            {
                // Enum.ToObject performs no range check, so any stored integer becomes a
                // TargetType value.
                targetType = (TargetType)System.Enum.ToObject(typeof(TargetType), attr.GetIntDef("targetType", (int)TargetType.Hostile));
            }

            modifyMaxTarget = attr.HasAttr("maxTarget");
            if (modifyMaxTarget)
            {
                maxTarget = attr.GetInt("maxTarget");
            }
        }
    }
}
