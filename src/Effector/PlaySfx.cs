/*
 * Base cutscene effect item: it spawns sfxPrefab as a runtime object, places it relative to the
 * context source on Trigger, hides it on End, and advances a SfxSimulator on every update.
 * updateSfx gates all of these. It instantiates the object when it is missing or the prefab has
 * changed, destroys it when the prefab is cleared, and reports whether an object is ready. Marshal
 * and Unmarshal save and load the prefab path, the placement values and objtype, which subclasses
 * set to tag their own kind.
 */
using UnityEngine;
using CinemaDirector;
using Utils;
using LuaInterface;

namespace Effector
{
    [CutsceneItem("", "Sfx", CutsceneItemGenre.EffectorItem)]
    public class PlaySfx : EffectorAction
    {
        /// <summary>
        /// Only updateSfx assigns this. Subclasses may destroy the object, and the next updateSfx
        /// then creates it again.
        /// </summary>
        public GameObject sfxObject { get; private set; }

        protected string objtype = "sfx";
        protected string path;

        [HideInInspector]
        public int selectBindType = -1; //批量绑定在哪个部位，为-1的话表示自选。

        public int yAngle;
        public Vector3 offset = new Vector3(0, 0, 0);
        public GameObject sfxPrefab;

        public bool lockDirection;
        public bool lifeRelyEffectBuff;
        public bool isUseLockedOffsetPos;

        private bool hasEffectNameForUI;
        private bool hasMultiJoin;
        /// <summary>
        /// Records the prefab the live object came from, so a prefab swapped in the inspector is
        /// noticed on the next update.
        /// </summary>
        private GameObject lastInstantiatedSfxPrefab;
        /// <summary>
        /// Replaced each time the object is recreated, so it always drives the current object.
        /// </summary>
        private Helper.SfxSimulator simulator;

        public override void Trigger(GameObject Actor)
        {
            GameObject go = GetContextSource();
            if (go == null || !updateSfx())
                return;

            this.sfxObject.SetActive(true);
            // TransformPoint puts offset in the source's local space, scaled and rotated with it.
            // The y angle is added on top of the source's own, so a source yawed 90 with yAngle 30
            // gives 120.
            this.sfxObject.transform.position = go.transform.TransformPoint(offset);
            this.sfxObject.transform.localEulerAngles = go.transform.localEulerAngles + Vector3.up * yAngle;
            if (simulator != null)
                simulator.Trigger();
        }

        public override void End(GameObject Actor)
        {
            // Hides the object rather than destroying it, so the next Trigger reuses it.
            if (this.sfxObject != null)
            {
                this.sfxObject.SetActive(false);
            }

            if (simulator != null)
                simulator.End();
        }

        public override void Stop(GameObject actor)
        {
            End(actor);
        }

        public override void UpdateTime(GameObject Actor, float runningTime, float deltaTime)
        {
            // updateSfx also reactivates a hidden object, so it shows again as soon as updates
            // continue.
            if (!updateSfx())
                return;

            if (simulator != null)
                simulator.Update(runningTime, false);
        }

        /// <summary>检查并更新特效prefab。是否需要更新，如果需要，则重新更新特效对象。返回结果表示sfx是否已正常准备好.</summary>
        private bool updateSfx()
        {
            if (sfxPrefab == null)
            {
                // Only an object this class created is destroyed, and both references are cleared
                // so nothing points at the old object.
                if (lastInstantiatedSfxPrefab != null)
                {
                    GameObject.DestroyImmediate(sfxObject);
                    sfxObject = null;
                    lastInstantiatedSfxPrefab = null;
                }
                return false;
            }

            // A null object, for example after a subclass destroyed it, and a changed prefab both
            // lead to a rebuild.
            if (sfxObject == null || sfxPrefab != lastInstantiatedSfxPrefab)
            {
                if (lastInstantiatedSfxPrefab != null)
                {
                    GameObject.DestroyImmediate(sfxObject);
                }

                // The track group must be an EffectorTrackGroup for the object to be created.
                sfxObject = (TimelineTrack.TrackGroup as EffectorTrackGroup).CreateRuntimeGameObject(sfxPrefab);
                lastInstantiatedSfxPrefab = sfxPrefab;
                simulator = new Helper.SfxSimulator(sfxObject);
                path = Helper.GetAssetPath(sfxPrefab);
            }

            if (sfxObject != null && !sfxObject.activeSelf)
            {
                sfxObject.SetActive(true);
            }

            return true;
        }

        private void checkEffectExt(GameObject sfxGo)
        {
            if (sfxGo != null)
            {
                // Only Marshal calls this method, and the search includes inactive children.
                hasEffectNameForUI = null != sfxGo.GetComponentInChildren<EffectNameForUI>(true);
                hasMultiJoin = null != sfxGo.GetComponentInChildren<MultiJoin>(true);
            }
        }

        public override void Marshal(Attrs attr)
        {
            // The path is recomputed from the prefab at save time. When it is empty an error is
            // logged, and the empty value is written anyway.
            path = Helper.GetAssetPath(sfxPrefab);
            if (string.IsNullOrEmpty(path))
                Debug.LogError("某个Sfx 没有指定prefab！！！！！");
            attr.SetStr("path", path);

            attr.SetVector3("offset", offset);
            attr.SetInt("yAngle", yAngle);

            attr.SetStr("objtype", objtype);

            attr.SetBool("lockDirection", lockDirection);
            attr.SetBool("lifeRelyEffectBuff", lifeRelyEffectBuff);
            attr.SetBool("isUseLockedOffsetPos", isUseLockedOffsetPos);

            checkEffectExt(sfxPrefab);

            attr.SetBool("hasEffectNameForUI", hasEffectNameForUI);
            attr.SetBool("hasMultiJoin", hasMultiJoin);
        }

        public override void Unmarshal(Attrs attr)
        {
            path = attr.GetStr("path");
            // The saved path is relative and gets an "assets/" prefix. offset and yAngle have no
            // defaults here, unlike the boolean keys.
            sfxPrefab = Helper.LoadAssetAtPath<GameObject>("assets/" + path);
            offset = attr.GetVector3("offset");
            yAngle = attr.GetInt("yAngle");

            objtype = attr.GetStrDef("objtype", "sfx");

            lockDirection = attr.GetBoolDef("lockDirection", false);
            lifeRelyEffectBuff = attr.GetBoolDef("lifeRelyEffectBuff", false);
            isUseLockedOffsetPos = attr.GetBoolDef("isUseLockedOffsetPos", false);

            hasEffectNameForUI = attr.GetBoolDef("hasEffectNameForUI", false);
            hasMultiJoin = attr.GetBoolDef("hasMultiJoin", false);
        }
    }
}
