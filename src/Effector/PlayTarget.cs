/*
 * Defines a cutscene effector item that shows a shaped hit zone around a context object and
 * records which defenders it overlaps. Trigger and UpdateTime both call updateHit, which builds,
 * rebuilds or destroys the zone object through the track group, based on hitZoneType and cached
 * shape parameters. UpdateTime then places, scales and turns that object each frame and runs
 * checkHit, which collects hit objects into hitInfoDic until End clears it. Marshal and Unmarshal
 * convert the settings to and from an Attrs record keyed by zone type, and shape fields are
 * written only for Cube, Cylinder and Ring.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Effector
{
    [CinemaDirector.CutsceneItem("", "Target", new CinemaDirector.CutsceneItemGenre[] { CinemaDirector.CutsceneItemGenre.EffectorItem })]
    public class PlayTarget : EffectorAction
    {
        // Selects the shape; Self and LockedTarget build no zone object, and updateHit returns
        // false for them.
        public HitZoneType hitZoneType = HitZoneType.Cylinder;
        // Shift of the zone centre from the context source, measured along that source's axes.
        public Vector3 offset = Vector3.zero;
        // Cube footprint along local X and Z; every other shape sizes both axes as twice
        // cylinderRadius.
        public float cubeXLength = 2.0f;
        public float cubeZLength = 1.0f;
        // Yaw in degrees around the source's up axis; Marshal wraps negative values by adding 360.
        [Range(0, 360)]
        public float localYRotate = 0.0f;
        // Sector angle passed to the zone factory as yAngle; changing it makes updateHit rebuild
        // the object.
        [Range(0, 360)]
        public int cylinderAngle = 360;
        public float cylinderRadius = 1.0f;
        // The zone's height is topHeight minus bottomHeight, and its centre sits at their midpoint
        // above the offset.
        public float bottomHeight = 0.0f;
        public float topHeight = 2.0f;
        // Ring radii; updateHit rebuilds a Ring zone when either one differs from the cached
        // value.
        public float innerRadius = 1.0f;
        public float externalRadius = 2.0f;
        // Zero or a negative value means checkHit records targets with no limit.
        public int maxTarget = -1; //最大攻击数量
        // Serialized as an int; when it includes the MarkBuffCfgId flag, Marshal checks markBuffId
        // against the buff table.
        public TargetType targetType = TargetType.Hostile;

        public bool referIsCaster = false;

        public int markBuffId = 0;
        //群体锁定是否正态分布
        public bool areaRandom = false;

        [HideInInspector]
        public int styleIndex = 0;

        // Zone object built by the track group and reused across plays; End only deactivates it.
        private GameObject hitZoneObject = null;
        // Shape parameters of the current zone object, compared in updateHit to decide on a
        // rebuild; their starting values mark that no object is built yet.
        private HitZoneType lastInstantiatedHitZoneType = HitZoneType.Self;
        private int lastInstantiatedHitCylinderAngle = -1;
        private float lastInnerRadius = -1;
        private float lastExternalRadius = -1;
        // Set of defender objects hit during this play; values are always true and only the keys
        // matter.
        private readonly Dictionary<GameObject, bool> hitInfoDic = new Dictionary<GameObject, bool>();

        // For zone types that own an object, makes sure it is active when the action starts.
        public override void Trigger(GameObject Actor)
        {
            //显示锁定范围
            if (!updateHit())
                return;

            if (hitZoneObject != null)
                hitZoneObject.SetActive(true);
        }

        public override void UpdateTime(GameObject Actor, float runningTime, float deltaTime)
        {
            // Without a context source there is nothing to place the zone on, so the whole frame
            // is skipped, hit checks included.
            GameObject contextSource = GetContextSource();
            if (null == contextSource)
                return;

            if (false == updateHit())
                return;

            // Example: bottomHeight 0 and topHeight 2 give a height of 2; if topHeight is at or
            // below bottomHeight, the zone falls back to 10 units tall.
            float height = topHeight - bottomHeight;
            //reset height if it's non-positive
            if (height <= 0)
                height = 10.0f;

            // Ring, Cylinder and other non-cube types use 2 * cylinderRadius for both axes, e.g.
            // radius 1 gives a 2 by 2 base.
            float zLength = hitZoneType == HitZoneType.Cube ? cubeZLength : 2 * cylinderRadius;
            float xLength = hitZoneType == HitZoneType.Cube ? cubeXLength : 2 * cylinderRadius;

            // Applied every frame, so changes to lengths, radius and heights take effect without
            // rebuilding the object.
            hitZoneObject.transform.localScale = new Vector3(xLength, height, zLength);

            Vector3 parentScale = contextSource.transform.lossyScale;

            // Dividing each offset axis by the source's lossy scale cancels the scaling that
            // TransformPoint applies, so the offset stays in world units while still following the
            // source's rotation. The Y term lifts the centre to the midpoint of the heights, e.g.
            // 0 and 2 give 1.
            hitZoneObject.transform.position = contextSource.transform.TransformPoint(
                new Vector3(offset.x / parentScale.x, (offset.y + (bottomHeight + topHeight) / 2) / parentScale.y, offset.z / parentScale.z));

            // Converts degrees to radians. At 90 the sine is 1 and the cosine is about 0, so the
            // zone faces the source's local +X; at 0 it faces local +Z.
            float yRotate = localYRotate / 180.0f * 3.14159f;
            hitZoneObject.transform.forward = contextSource.transform.TransformDirection(
                new Vector3(Mathf.Sin(yRotate), 0f, Mathf.Cos(yRotate)));

            // Includes inactive children; ShowHitZone only hides the drawing, and the hit check
            // below still runs.
            foreach (Renderer renderer in hitZoneObject.GetComponentsInChildren<Renderer>(true))
            {
                renderer.enabled = Settings.ShowHitZone;
            }

            checkHit(runningTime);
        }

        // Clearing here also empties the dictionary returned by GetHitInfoDic, so callers holding
        // it see no hits after the action ends.
        public override void End(GameObject Actor)
        {
            hitInfoDic.Clear();
            if (hitZoneObject != null)
                hitZoneObject.SetActive(false);
        }

        // Returns whether a zone object is in use for the current type, building it first when
        // needed; callers skip placement and hit checks when it returns false.
        private bool updateHit()
        {
            // 锁定目标和自身不需要创建，但是需要删除创建的
            if (hitZoneType == HitZoneType.Self || hitZoneType == HitZoneType.LockedTarget)
            {
                // Only shaped types own an object, so switching to Self or LockedTarget destroys
                // one left from a previous shape; the cache is updated only in that case.
                if (lastInstantiatedHitZoneType == HitZoneType.Ring ||
                    lastInstantiatedHitZoneType == HitZoneType.Cube ||
                    lastInstantiatedHitZoneType == HitZoneType.Cylinder)
                {
                    GameObject.DestroyImmediate(hitZoneObject);
                    hitZoneObject = null;
                    lastInstantiatedHitZoneType = hitZoneType;
                }
                return false;
            }

            // 创建指定打击框
            if (hitZoneObject == null || hitZoneType != lastInstantiatedHitZoneType ||
                (hitZoneType == HitZoneType.Cylinder && cylinderAngle != lastInstantiatedHitCylinderAngle) ||
                (hitZoneType == HitZoneType.Ring && (!Mathf.Approximately(innerRadius, lastInnerRadius) || !Mathf.Approximately(externalRadius, lastExternalRadius))))
            {
                if (lastInstantiatedHitZoneType == HitZoneType.Ring ||
                    lastInstantiatedHitZoneType == HitZoneType.Cube ||
                    lastInstantiatedHitZoneType == HitZoneType.Cylinder)
                {
                    GameObject.DestroyImmediate(hitZoneObject);
                    hitZoneObject = null;
                    // The cache is reset to Self so that it records no object until the new one is
                    // created.
                    lastInstantiatedHitZoneType = HitZoneType.Self;
                }

                float zLength = hitZoneType == HitZoneType.Cube ? cubeZLength : 2 * cylinderRadius;
                float xLength = hitZoneType == HitZoneType.Cube ? cubeXLength : 2 * cylinderRadius;

                HitZoneParam hitZoneParam = new HitZoneParam();
                hitZoneParam.offset = offset;
                hitZoneParam.xLength = xLength;
                hitZoneParam.zLength = zLength;
                hitZoneParam.yAngle = cylinderAngle;
                hitZoneParam.bottomHeight = bottomHeight;
                hitZoneParam.topHeight = topHeight;
                // Requires the track's group to be an EffectorTrackGroup; otherwise the as-cast
                // gives null and this call throws.
                hitZoneObject = (TimelineTrack.TrackGroup as EffectorTrackGroup).CreateRuntimeHitZone(hitZoneType, hitZoneParam);

                // Records the parameters the new object was built from, so the next call can
                // detect changes.
                lastInstantiatedHitZoneType = hitZoneType;
                lastInstantiatedHitCylinderAngle = cylinderAngle;
                lastInnerRadius = innerRadius;
                lastExternalRadius = externalRadius;
            }
            // Each time an inactive object is reactivated, for example after End, its layer is set
            // again to the one named Fighter.
            if (hitZoneObject != null && !hitZoneObject.activeSelf)
            {
                hitZoneObject.SetActive(true);
                hitZoneObject.layer = LayerMask.NameToLayer("Fighter");
            }

            return true;
        }

        // Looks up the object named defencersContainer on every call. For each direct child, it
        // tests the world bounds of the first renderer found as an axis-aligned box against
        // colliders on the layer named Hero.
        private void checkHit(float time)
        {
            GameObject defencersContainer = GameObject.Find("defencersContainer");
            if (defencersContainer)
            {
                foreach (Transform item in defencersContainer.transform)
                {
                    Renderer renderer = item.GetComponentInChildren<Renderer>();
                    if (renderer)
                    {
                        Bounds bounds = renderer.bounds;
                        if (Physics.CheckBox(bounds.center, bounds.extents, Quaternion.identity, 1 << LayerMask.NameToLayer("Hero")))
                        {
                            // Example: with maxTarget 3, a fourth defender is ignored once three
                            // are recorded; with 0 or -1, every overlapping defender is recorded.
                            if (maxTarget <= 0 || hitInfoDic.Count < maxTarget)
                            {
                                // Defenders already recorded are skipped, so each one gets its
                                // HittedSfxHelper and entry only once per play.
                                if (!hitInfoDic.ContainsKey(item.gameObject))
                                {
                                    HittedSfxHelper helper = item.GetComponent<HittedSfxHelper>();
                                    if (helper == null)
                                    {
                                        helper = item.gameObject.AddComponent<HittedSfxHelper>();
                                    }

                                    hitInfoDic.Add(item.gameObject, true);
                                }
                            }
                        }
                    }
                }
            }
        }

        // Returns the live dictionary: it grows during UpdateTime and is emptied by End.
        public Dictionary<GameObject, bool> GetHitInfoDic()
        {
            return hitInfoDic;
        }

        #region marshal/unmarshal

        // Writes zoneType as the string that Unmarshal maps back. Shape fields and maxTarget are
        // written only for the three shaped types, while yaw, target type, caster flag, buff id
        // and areaRandom are written for every type.
        public override void Marshal(Attrs attr)
        {
            switch (hitZoneType)
            {
                case HitZoneType.Self:
                    attr.SetStr("zoneType", "Self");
                    break;
                case HitZoneType.LockedTarget:
                    attr.SetStr("zoneType", "LockedTarget");
                    break;
                case HitZoneType.Cube:
                    attr.SetStr("zoneType", "Cube");
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("cubeXLength", cubeXLength);
                    attr.SetFloat("cubeZLength", cubeZLength);
                    attr.SetFloat("bottomHeight", bottomHeight);
                    attr.SetFloat("topHeight", topHeight);
                    attr.SetInt("maxTarget", maxTarget);
                    break;
                case HitZoneType.Cylinder:
                    attr.SetStr("zoneType", "Cylinder");
                    attr.SetInt("cylinderAngle", cylinderAngle);
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("cylinderRadius", cylinderRadius);
                    attr.SetFloat("bottomHeight", bottomHeight);
                    attr.SetFloat("topHeight", topHeight);
                    attr.SetInt("maxTarget", maxTarget);
                    break;
                case HitZoneType.Caster:
                    attr.SetStr("zoneType", "Caster");
                    break;
                case HitZoneType.Sender:
                    attr.SetStr("zoneType", "Sender");
                    break;
                case HitZoneType.Ring:
                    attr.SetStr("zoneType", "Ring");
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("innerRadius", innerRadius);
                    attr.SetFloat("externalRadius", externalRadius);
                    attr.SetFloat("bottomHeight", bottomHeight);
                    attr.SetFloat("topHeight", topHeight);
                    attr.SetInt("maxTarget", maxTarget);
                    break;
                case HitZoneType.FullScene:
                    attr.SetStr("zoneType", "FullScene");
                    break;
                case HitZoneType.SfxSelf:
                    attr.SetStr("zoneType", "SfxSelf");
                    break;
            }
            // Example: -30 is stored as 330; non-negative values pass unchanged.
            attr.SetFloat("localYRotate", localYRotate < 0 ? 360 + localYRotate : localYRotate);
            attr.SetInt("targetType", (int)targetType);
            attr.SetBool("referIsCaster", referIsCaster);

            attr.SetInt("markBuffId", markBuffId);

            attr.SetBool("areaRandom", areaRandom);
            // Only logs an error; an unknown buff id does not stop the write.
            checkMarkBuffIdValide(markBuffId);
        }

        // Shared by all instances and filled on the first Unmarshal that finds a zoneType; its
        // indices match the cases of the switch below.
        private static Dictionary<string, int> zoneTypeIndexMap;

        // Duration comes from a parent PlayMissile when there is one and is otherwise fixed at
        // 0.2. A missing or unknown zoneType is logged and leaves hitZoneType and the shape fields
        // unchanged, but the common fields below are still read with their defaults.
        public override void Unmarshal(Attrs attr)
        {
            // compatible with timeline effector
            PlayMissile pm = parent as PlayMissile;
            if (pm)
            {
                duration = pm.Duration;
            }
            else
            {
                duration = 0.2f;
            }

            string zoneType = attr.GetStr("zoneType");
            if (zoneType != null)
            {
                if(null == zoneTypeIndexMap)
                {
                    zoneTypeIndexMap = new Dictionary<string, int>(9);
                    zoneTypeIndexMap.Add("Self", 0);
                    zoneTypeIndexMap.Add("LockedTarget", 1);
                    zoneTypeIndexMap.Add("Cube", 2);
                    zoneTypeIndexMap.Add("Cylinder", 3);
                    zoneTypeIndexMap.Add("Caster", 4);
                    zoneTypeIndexMap.Add("Sender", 5);
                    zoneTypeIndexMap.Add("Ring", 6);
                    zoneTypeIndexMap.Add("FullScene", 7);
                    zoneTypeIndexMap.Add("SfxSelf", 8);
                }
                int index;
                if(zoneTypeIndexMap.TryGetValue(zoneType, out index))
                {
                    switch(index)
                    {
                        case 0://"Self"
                            hitZoneType = HitZoneType.Self;
                            break;
                        case 1://"LockedTarget":
                            hitZoneType = HitZoneType.LockedTarget;
                            break;
                        case 2://"Cube":
                            hitZoneType = HitZoneType.Cube;
                            // Offset falls back to zero when absent, while the lengths, heights
                            // and maxTarget are read with getters that take no default.
                            offset = attr.GetVector3Def("offset", Vector3.zero);
                            cubeXLength = attr.GetFloat("cubeXLength");
                            cubeZLength = attr.GetFloat("cubeZLength");
                            bottomHeight = attr.GetFloat("bottomHeight");
                            topHeight = attr.GetFloat("topHeight");
                            maxTarget = attr.GetInt("maxTarget");
                            break;
                        case 3://"Cylinder":
                            hitZoneType = HitZoneType.Cylinder;
                            cylinderAngle = attr.GetInt("cylinderAngle");
                            offset = attr.GetVector3Def("offset", Vector3.zero);
                            cylinderRadius = attr.GetFloat("cylinderRadius");
                            bottomHeight = attr.GetFloat("bottomHeight");
                            topHeight = attr.GetFloat("topHeight");
                            maxTarget = attr.GetInt("maxTarget");
                            break;
                        case 4:// "Caster":
                            hitZoneType = HitZoneType.Caster;
                            break;
                        case 5:// "Sender":
                            hitZoneType = HitZoneType.Sender;
                            break;
                        case 6:// "Ring":
                            hitZoneType = HitZoneType.Ring;
                            offset = attr.GetVector3Def("offset", Vector3.zero);
                            innerRadius = attr.GetFloat("innerRadius");
                            externalRadius = attr.GetFloat("externalRadius");
                            bottomHeight = attr.GetFloat("bottomHeight");
                            topHeight = attr.GetFloat("topHeight");
                            maxTarget = attr.GetInt("maxTarget");
                            break;
                        case 7:// "FullScene":
                            hitZoneType = HitZoneType.FullScene;
                            maxTarget = attr.GetInt("maxTarget");
                            break;
                        case 8://"SfxSelf"
                            hitZoneType = HitZoneType.SfxSelf;
                            break;
                    }
                }
                else
                {
                    Debug.LogError(zoneType + " hitZoneType not supported");
                }
            }
            else
            {
                Debug.LogError(zoneType + " hitZoneType not supported");
            }

            localYRotate = attr.GetFloatDef("localYRotate", 0.0f);
            // Enum.ToObject accepts any integer, including combinations of flag values, without
            // checking that it is defined.
            targetType = (TargetType)System.Enum.ToObject(typeof(TargetType), attr.GetIntDef("targetType", (int)TargetType.Hostile));
            referIsCaster = attr.GetBoolDef("referIsCaster", false);

            markBuffId = attr.GetIntDef("markBuffId", 0);

            areaRandom = attr.GetBoolDef("areaRandom", false);
        }
        #endregion
        // Checks only when targetType includes the MarkBuffCfgId flag, and logs an error when the
        // buff table has no entry for the id.
        private void checkMarkBuffIdValide(int markBuffId)
        {
            if ((targetType & TargetType.MarkBuffCfgId) != 0 && EffectorCfg.Buff.DataBuff.Get(markBuffId) == null)
                Debug.LogError("警告：BuffId标记 值在buff.csv中不存在，请指定一个存在的！！！！！！！");
        }
    }
}
