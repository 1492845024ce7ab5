/*
 * Applies a screen effect to the main camera while the item plays. The first UpdateTime adds
 * either a WuLin_ScreenAngulation or a RadialBlurEffect component, depending on effectType, and
 * End or Stop destroys it. Only the effect type is serialized.
 */
using CinemaDirector;
using DG.Tweening;
using UnityEngine;
using System;

namespace Effector
{

    [CutsceneItem("", "Camera Twist", CutsceneItemGenre.EffectorItem)]
    public class PlayCameraTwist : EffectorAction
    {
        private Camera mainCamera = null;
        private WuLin_ScreenAngulation twistCom = null;
        private RadialBlurEffect fuzzyCom = null;
        [Space(10)]
        public EffectType effectType = EffectType.Twist;

        public override void Trigger(GameObject Actor)
        {
        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            mainCamera = getMainCamera();
            // A component is added only when neither exists, so at most one is added per run; a
            // change of effectType during a run takes effect only after End.
            if (null == twistCom && null == fuzzyCom)
            {
                if (effectType == EffectType.Twist)
                    twistCom = mainCamera.gameObject.AddComponent<WuLin_ScreenAngulation>();
                else
                    fuzzyCom = mainCamera.gameObject.AddComponent<RadialBlurEffect>();
            }
        }

        public override void End(GameObject Actor)
        {
            if (twistCom != null)
            {
                GameObject.Destroy(twistCom);
                twistCom = null;
            }
            if (fuzzyCom != null)
            {
                GameObject.Destroy(fuzzyCom);
                fuzzyCom = null;
            }
        }

        public override void Stop(GameObject Actor)
        {
            End(Actor);
        }

        private Camera getMainCamera()
        {
            // Camera.main is looked up once and cached.
            if (mainCamera == null)
            {
                mainCamera = Camera.main;
            }
            return mainCamera;
        }

        public override void Marshal(Attrs attr)
        {
            attr.SetInt("effectType", (int)effectType);
        }

        public override void Unmarshal(Attrs attr)
        {
            // Stored as an int that defaults to Twist; Enum.ToObject accepts any int without
            // checking it.
            effectType = (EffectType)Enum.ToObject(typeof(EffectType), attr.GetIntDef("effectType", (int)EffectType.Twist));
        }


    }
}
