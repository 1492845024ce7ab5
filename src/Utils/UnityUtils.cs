/*
 * Unity helpers exposed to Lua, mostly independent of one another. They cover forced garbage
 * collection, debug rays, screen and world conversion, and liveness checks on objects and delegate
 * targets. They also set up audio sources and list pointer handlers. DisableLightmap and
 * EnableLightmap share savedLightmapColor: the first saves a single lightmap's color and clears
 * all lightmaps, and the second puts back one lightmap built from the saved color.
 */
using SLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Utils{
    [CustomLuaClass]
    public class UnityUtils{
        public static void MonoGc()
        {
            System.GC.Collect();
        }

        public static void MonoGc0()
        {
            // Collects generation 0 only, which is cheaper than a full collection.
            System.GC.Collect(0);
        }

        public static AnimatorOverrideController GetAnimatorController(Animator animator)
        {
            if (animator == null) return null;
            // Returns null when the controller is not an AnimatorOverrideController.
            return animator.runtimeAnimatorController as AnimatorOverrideController;
        }

        public static void DrawRay(Vector3 target, float time)
        {
            // Needs a camera tagged MainCamera. The direction is left unnormalized, so the drawn
            // ray ends exactly at target.
            Vector3 pos =   Camera.main.transform.position;
            Vector3 direction = (target - pos) ;
            Debug.DrawRay(pos, direction, Color.magenta, time, false);
        }

        public static void DrawRayAndPlaceCube(Vector3 target, float time)
        {
            DrawRay(target,time);
            var cube = GameObject.CreatePrimitive(PrimitiveType.Cube);
            // The local time name tells successive marker cubes apart in the hierarchy.
            cube.name = System.DateTime.Now.ToLongTimeString();
            cube.transform.position = target;
        }

        public static float GetDeltaTime()
        {
            return Time.deltaTime;
        }


        public static Vector2 WorldToScreen(Vector3 worldPos)
        {
            return Camera.main.WorldToScreenPoint(worldPos);
        }

        public static Vector3 ScreenToWorld(Vector2 screenPos,int layerMask = -1)
        {
            Ray ray = Camera.main.ScreenPointToRay(screenPos);
            RaycastHit hitInfo;
            // A negative mask casts an unlimited ray on the default layers; otherwise the ray
            // reaches 99999 units against the mask. A miss returns Vector3.zero, the same value as
            // a hit at the origin.
            if(layerMask < 0)
            {
                if (Physics.Raycast(ray, out hitInfo))
                {
                    return hitInfo.point;
                }
            }
            else
            {
                if (Physics.Raycast(ray, out hitInfo,99999,layerMask))
                {
                    return hitInfo.point;
                }
            }
            return Vector3.zero;          
        }

        public static bool IsObjectAlive(System.Object obj)
        {
            if (obj == null) 
                return false;
            else if (obj is UnityEngine.Object)
            {
                // The cast routes the comparison through UnityEngine.Object's equality, which
                // treats destroyed objects as null; comparing as System.Object would only test the
                // reference.
                UnityEngine.Object unityObject = (UnityEngine.Object)obj;
                return unityObject != null;
            }
            return true;
        }

        public static bool IsCallbackValid(Delegate callback)
        {
            bool ret = true;
            if (callback == null)
            {
                ret = false;
            }
            // if the method is not static, we need check the object's validation.
            else if (!callback.Method.IsStatic)
            {
                System.Object target = callback.Target;
                // if the target is unity object , we check the native object.
                ret = UnityUtils.IsObjectAlive(target);
                if (!ret)
                {
                    Debug.LogError(string.Format("Target for callback {0} is null.", callback.Method.Name));
                }
            }
            return ret;
        }

        public static AudioSource AddAudioComponent(GameObject target, float spatialBlend, float minDistance, float maxDistance, AudioRolloffMode rolloffMode)
        {
            if (target != null)
            {
                AudioSource _audioSource;
                _audioSource = target.AddComponent<AudioSource>();
                if (_audioSource != null)
                {
                    // spatialBlend runs from 0 (2D) to 1 (fully 3D); the distances shape the
                    // rolloff curve.
                    _audioSource.spatialBlend = spatialBlend;
                    _audioSource.minDistance = minDistance;
                    _audioSource.maxDistance = maxDistance;
                    _audioSource.rolloffMode = rolloffMode;
                }
                return _audioSource;
            }
            return null;
        }

        /// <summary>
        /// Filled by DisableLightmap or EnableLightmap and reused by EnableLightmap.
        /// </summary>
        private static Texture2D savedLightmapColor;
        /// <summary>
        /// Each pointer or drag interface found on the object adds its event name once, in the
        /// fixed order below.
        /// </summary>
        public static List<string> GetMsgReceiver(UnityEngine.GameObject go)
        {
            List<string> receivers = new List<string>();
            if (go.GetComponent<IPointerClickHandler>() != null)
                receivers.Add("OnPointerClick");
            if (go.GetComponent<IPointerUpHandler>() != null)
                receivers.Add("OnPointerUp");
            if (go.GetComponent<IPointerDownHandler>() != null)
                receivers.Add("OnPointerDown");
            if (go.GetComponent<IDragHandler>() != null)
                receivers.Add("OnDrag");
            if (go.GetComponent<IBeginDragHandler>() != null)
                receivers.Add("OnBeginDrag");
            if (go.GetComponent<IEndDragHandler>() != null)
                receivers.Add("OnEndDrag");
            return receivers;
        }
        public static void DisableLightmap()
        {
            LightmapData[] lightmaps = LightmapSettings.lightmaps;
            // The color is saved only when exactly one lightmap exists; all lightmaps are then
            // cleared either way.
            if (LightmapSettings.lightmaps.Length == 1)
            {
                savedLightmapColor = LightmapSettings.lightmaps[0].lightmapColor;
            }
            LightmapSettings.lightmaps = null;
        }

        public static void EnableLightmap()
        {
            // With nothing saved, the first current lightmap is captured. If none exists, an error
            // is logged and a lightmap with a null color is installed. The array is always
            // replaced by a single entry.
            if (null == savedLightmapColor)
            {
                if (LightmapSettings.lightmaps.Length > 0)
                    savedLightmapColor = LightmapSettings.lightmaps[0].lightmapColor;
                else
                    Debug.LogError("登录场景没有光照贴图");
            }
            LightmapData[] lightmap = new LightmapData[1];
            lightmap[0] = new LightmapData();
            lightmap[0].lightmapColor = savedLightmapColor;
            LightmapSettings.lightmaps = lightmap;
        }
    }
}
