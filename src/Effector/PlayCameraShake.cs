/*
 * Shakes the camera under RpgCharacterController with a DOTween position shake when triggered. It
 * disables that object's RpgCameraController for the shake and re-enables it on End or Stop.
 * Marshal and Unmarshal carry the shake settings and broadcastDistance.
 */
using CinemaDirector;
using UnityEngine;
using DG.Tweening;

namespace Effector
{
    /// <summary>
    /// 抖动动作器
    /// </summary>
    [CutsceneItem("", "Camera Shake", CutsceneItemGenre.EffectorItem)]
    public class PlayCameraShake : EffectorAction
    {
        public float broadcastDistance; //只响应广播范围内的抖屏

        /// <summary>
        /// Shake amplitude per axis; the default moves the camera along Z only.
        /// </summary>
        public Vector3 strengthVector = new Vector3(0f, 0f, 1f);
        public int vibrato = 10;
        public float randomness = 90f;

        public override void Trigger(GameObject Actor)
        {
            Camera camera = GetMainCamera();
            if (camera == null)
            {
                return;
            }
            // The controller is switched off so it stops positioning the camera while the tween
            // moves it.
            EnableRpgCameraController(false);
            // The tween runs for the item's duration; vibrato and randomness are passed straight
            // to DOTween.
            camera.transform.DOShakePosition(duration, strengthVector, vibrato, randomness);
        }



        public override void End(GameObject Actor)
        {
            EnableRpgCameraController(true);
        }

        public override void Stop(GameObject Actor)
        {
            EnableRpgCameraController(true);
        }

        private Camera GetMainCamera()
        {
            // Found by hierarchy path. A missing object returns null silently; a missing Camera
            // component logs an error and returns null.
            GameObject target = GameObject.Find("RpgCharacterController/Main Camera");
            if (target != null)
            {
                Camera camera = target.GetComponent<Camera>();
                if (camera == null)
                {
                    Debug.LogError("No camera founded.");
                }
                return camera;
            }
            return null;
        }

        public override void Marshal(Attrs attr)
        {
            attr.SetVector3("strengthVector", strengthVector);
            attr.SetInt("vibrato", vibrato);
            attr.SetFloat("randomness", randomness);
            attr.SetFloat("broadcastDistance", broadcastDistance);
        }

        public override void Unmarshal(Attrs attr)
        {
            // A missing strengthVector becomes zero, which gives no shake.
            strengthVector = attr.GetVector3Def("strengthVector", Vector3.zero);
            vibrato = attr.GetInt("vibrato");
            randomness = attr.GetFloat("randomness");
            //和服务器交互添加的内容
            broadcastDistance = attr.GetFloatDef("broadcastDistance", 0f);//特效切换场景时会出错，所以加了个默认重载
        }

        private void EnableRpgCameraController(bool enable)
        {
            GameObject gameObj = GameObject.Find("RpgCharacterController");
            if (gameObj != null)
            {
                gameObj.GetComponent<RpgCameraController>().enabled = enable;
            }
        }

    }
}
