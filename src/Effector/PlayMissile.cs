/*
 * Moves a spawned effect object along a missile path during a cutscene, and saves or loads the
 * missile settings through Attrs. PlaySfx creates, places and simulates the object; UpdateTime
 * first repositions it with updateMissilePos and then passes control to the base update. Line,
 * Chase and Trap follow a closed-form straight path, Chase_Curve steers frame by frame toward a
 * point ahead of the actor, and Drag_Curve flies a ballistic arc from initPos. initPos, bPosInit
 * and the trail cubes are shared between the update path and End, which clears them and destroys
 * the object so the next run starts fresh.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using CinemaDirector;
using Utils;
namespace Effector
{
    [CutsceneItem("", "Missile", CutsceneItemGenre.EffectorItem)]
    public class PlayMissile : PlaySfx
    {
        /// <summary>
        /// Picks the branch in updateMissilePos and decides whether triggerEffectBuffSlot is saved
        /// and loaded. Manned matches no branch there, so the object is not moved by this class.
        /// </summary>
        public MissileType type;
        /// <summary>
        /// Starting speed for the straight types. The distance travelled is speed*t + acc*t²/2, so
        /// speed 1 and acc 0.2 at t = 2 give 2 + 0.4 = 2.4 units.
        /// </summary>
        public float speed = 1f;
        public float acc = 0.2f;
        /// <summary>
        /// Only saved and loaded here. A missing key loads as 1.
        /// </summary>
        public int hitCount = 1;
        //missileType == Chase_Curve 时，追踪所使用的角度，单位是度
        //如果大于0，则弧线向左下方向弯曲，小于0，弧线向右下方向弯曲
        [Range(-45f, 60f)]
        public float curveAngle = 30f;
        //missileType == Chase_Curve 时，原地发射时的距离，用于自动追踪目标
        public float distance = 15f;
        /// <summary>
        /// Only saved and loaded here. Defaults to false on load.
        /// </summary>
        public bool hitDieImmediate;
        /// <summary>
        /// Spawned in End at the missile's last position and destroyed 8 seconds later.
        /// </summary>
        public GameObject dieSfx;
        //missileType == Drag_Curve 时，抛物线与某一水平面的交点，与x轴的最大角度
        public int dragAngleMax = 65;
        //missileType == Drag_Curve 时，抛物线与某一水平面的交点，与x轴的最小角度
        public int dragAngleMin = -90;
        //missileType == Drag_Curve 时，抛物线的初速度
        public float speedMax = 12f;
        //missileType == Drag_Curve 时，抛物线水平方向的加速度
        public float accHori;
        //missileType == Drag_Curve 时，抛物线垂直方向的加速度
        public float accVert = -9.8f;
        //missileType == Drag_Curve 时，抛物线是否在飞行过程中产生轨迹
        public bool bDragTrail = true;

        /// <summary>
        /// Set on the first Drag_Curve update so that the launch speeds are computed only once per
        /// flight. End clears it so the next flight computes them again.
        /// </summary>
        private bool bPosInit;
        /// <summary>
        /// Captured once in Start. The Drag_Curve path, and the displacement that End logs, are
        /// both measured from initPos + offset.
        /// </summary>
        private Vector3 initPos;
        private float launchSpeedHori;   //missileType == Drag_Curve 时，水平方向的速度
        private float launchSpeedVert;   //missileType == Drag_Curve 时，垂直方向的速度

        private float speedHori = 8f;
        private float speedVert = 11f;
        /// <summary>
        /// Launch angle in degrees that Drag_Curve actually uses. It is neither saved nor loaded.
        /// </summary>
        public int dragAngleTest = 45;
        /// <summary>
        /// Written and read only when type is Trap. A missing key loads as -1.
        /// </summary>
        public int triggerEffectBuffSlot = -1;
        /// <summary>
        /// Created on first use and then cloned for every trail cube. The template is not kept in
        /// trailCubes.
        /// </summary>
        private GameObject trailCubeTemplate;
        /// <summary>
        /// Reset to 1 at each launch and used only to number the cube names.
        /// </summary>
        private int trailCubeIndex = 1;
        private List<GameObject> trailCubes = new List<GameObject>();

        public void Start()
        {
            initPos = transform.position;
        }

        /// <summary>
        /// Returns the first bound actor when there is one; otherwise it falls back to the base
        /// source. Every position in this class is taken relative to this object.
        /// </summary>
        public override GameObject GetContextSource()
        {
            var actors = GetActors();
            if (actors != null && actors.Count > 0)
                return actors[0].gameObject;
            return base.GetContextSource();
        }

        public override void Trigger(GameObject Actor)
        {
            // Reads the duration before base.Trigger runs and passes it to SetOriginalDuration
            // afterwards.
            float originDur = duration;
            base.Trigger(Actor);
            SetOriginalDuration(originDur);
        }

        public override void UpdateTime(GameObject Actor, float time, float deltaTime)
        {
            // With no context source, neither the missile move nor the base update runs.
            var go = GetContextSource();
            if (go == null)
                return;

            // sfxObject stays null until the base class has created it, so movement starts only
            // once it exists. The base update then runs on the context source, not on Actor.
            if (sfxObject)
                updateMissilePos(sfxObject, time, deltaTime);
            base.UpdateTime(go, time, deltaTime);
        }

        public override void End(GameObject Actor)
        {
            if (sfxObject != null)
            {
                // bPosInit is only set by Drag_Curve, so this block is the Drag_Curve cleanup.
                if (bPosInit)
                {
                    bPosInit = false;
                    if (type == MissileType.Drag_Curve)
                    {
                        Vector3 v = this.sfxObject.transform.position - (initPos + offset);
                        float vertical = v.y;
                        float planar = new Vector2(v.x, v.z).magnitude;
                        Debug.Log(string.Format("---水平面位移：{0}, 垂直位移：{1}", planar, vertical));

                        // Each cube is removed after a 10-second delay, and the list is emptied
                        // for the next flight.
                        for (int i = 0; i < trailCubes.Count; i++)
                            GameObject.Destroy(trailCubes[i], 10f);
                        trailCubes.Clear();
                    }
                }

                // base.End hides the object. Its position stays readable, so the die effect below
                // is placed where the missile stopped.
                base.End(Actor);
                if (dieSfx != null)
                {
                    var go = GameObject.Instantiate(dieSfx);
                    go.transform.position = sfxObject.transform.position;
                    GameObject.Destroy(go, 8f);
                }
                // The object is destroyed rather than kept. The next updateSfx in the base class
                // sees a null object and instantiates a fresh one.
                GameObject.DestroyImmediate(this.sfxObject);
            }
            else
            {
                base.End(Actor);
            }
        }

        public override void Marshal(Attrs attr)
        {
            // Set before base.Marshal so that the base writes "missile" as the objtype.
            objtype = "missile";
            base.Marshal(attr);

            attr.SetStr("missileType", type.ToString());
            attr.SetFloat("speed", this.speed);
            attr.SetFloat("acc", this.acc);
            attr.SetInt("hitCount", this.hitCount);

            // Clamps the field itself, not just the value written. For example, 80 is stored back
            // as 60.
            curveAngle = Mathf.Clamp(curveAngle, -45, 60);
            attr.SetFloat("curveAngle", this.curveAngle);
            attr.SetFloat("distance", this.distance);

            // An empty string is written when there is no die effect; on load an empty path gives
            // a null dieSfx.
            string path = Helper.GetAssetPath(dieSfx);
            if (string.IsNullOrEmpty(path))
                path = string.Empty;
            attr.SetStr("dieSfxPath", path);
            attr.SetBool("hitDieImmediate", this.hitDieImmediate);
            attr.SetInt("dragAngleMax", this.dragAngleMax);
            attr.SetInt("dragAngleMin", this.dragAngleMin);
            attr.SetFloat("speedMax", this.speedMax);
            attr.SetFloat("accHori", this.accHori);
            attr.SetFloat("accVert", this.accVert);
            attr.SetBool("bDragTrail", this.bDragTrail);
            if (type == MissileType.Trap)
                attr.SetInt("triggerEffectBuffSlot", triggerEffectBuffSlot);
        }

        public override void Unmarshal(Attrs attr)
        {
            // Runs after the base so that "missile" replaces whatever objtype the base read.
            base.Unmarshal(attr);
            objtype = "missile";
            switch (attr.GetStr("missileType"))
            {
                case "Line":
                    type = MissileType.Line;
                    break;
                case "Chase":
                    type = MissileType.Chase;
                    break;
                case "Manned":
                    type = MissileType.Manned;
                    break;
                case "Chase_Curve":
                    type = MissileType.Chase_Curve;
                    break;
                case "Drag_Curve":
                    type = MissileType.Drag_Curve;
                    break;
                case "Trap":
                    type = MissileType.Trap;
                    break;
                // An unknown name only logs an error, and type keeps its current value.
                default:
                    Debug.LogError(attr.GetStr("missileType") + " missileType not supported");
                    break;
            }
            // speed and acc are read without defaults. The remaining keys fall back to the same
            // values as the field initializers.
            this.speed = attr.GetFloat("speed");
            this.acc = attr.GetFloat("acc");
            this.hitCount = attr.GetIntDef("hitCount", 1);
            this.curveAngle = attr.GetFloatDef("curveAngle", 30);
            this.distance = attr.GetFloatDef("distance", 15f);
            string path = attr.GetStr("dieSfxPath");
            if (string.IsNullOrEmpty(path))
                this.dieSfx = null;
            else
                this.dieSfx = Helper.LoadAssetAtPath<GameObject>("assets/" + path);
            this.hitDieImmediate = attr.GetBoolDef("hitDieImmediate", false);
            this.dragAngleMax = attr.GetIntDef("dragAngleMax", 65);
            this.dragAngleMin = attr.GetIntDef("dragAngleMin", -90);
            this.speedMax = attr.GetFloatDef("speedMax", 12);
            this.accHori = attr.GetFloatDef("accHori", 0);
            this.accVert = attr.GetFloatDef("accVert", -9.8f);
            this.bDragTrail = attr.GetBoolDef("bDragTrail", true);
            if (type == MissileType.Trap)
                triggerEffectBuffSlot = attr.GetIntDef("triggerEffectBuffSlot", -1);
        }


        private void updateMissilePos(GameObject missileGO, float passTime, float delta)
        {
            var actor = GetContextSource();
            // These three types share one formula. It is evaluated from passTime alone, so it does
            // not add up any per-frame error.
            if (type == MissileType.Line || type == MissileType.Chase || type == MissileType.Trap)
            {
                float dis = speed * passTime + 0.5f * acc * passTime * passTime;
                // The start point is the actor's current position each frame, so the path follows
                // the actor. offset is added in world space, without the actor's rotation.
                missileGO.transform.position = actor.transform.position + actor.transform.forward * dis + offset;
            }
            else if (type == MissileType.Chase_Curve)
            {
                //为了解决适配和脚底不在原点的模型基座，添加的距离配置值，distance
                var targetPoint = actor.transform.position + actor.transform.forward * distance;
                // The target is recomputed every frame, always distance ahead of the actor.
                missileGO.transform.LookAt(targetPoint);
                float totalDis = Vector3.Distance(actor.transform.position, targetPoint);
                float remainDis = Vector3.Distance(missileGO.transform.position, targetPoint);
                // The curve shrinks as the missile closes in. With distance 15, remainDis 7.5 and
                // curveAngle 30, the ratio is 0.5 and the pitch is 15 degrees. Near the launch
                // point the ratio is capped at 1.
                float offsetAngle = Mathf.Min(1f, remainDis / totalDis) * curveAngle;
                missileGO.transform.localRotation = missileGO.transform.localRotation * (Quaternion.Euler(Mathf.Clamp(-offsetAngle, -60f, 60f), 0f, 0f));
                // The speed at this moment plus the kinematic step over delta. With speed 1, acc
                // 0.2, passTime 1 and delta 0.1: curSpeed is 1.2 and the step is 0.12 + 0.001 =
                // 0.121.
                float curSpeed = speed + acc * passTime;
                float additiveMoveLength = curSpeed * delta + 0.5f * acc * delta * delta;
                // The step is capped at remainDis so that one frame cannot carry the missile past
                // the target.
                missileGO.transform.position = missileGO.transform.position + missileGO.transform.forward * Mathf.Min(additiveMoveLength, remainDis);
            }
            else if (type == MissileType.Drag_Curve)
            {
                if (!bPosInit)
                {
                    bPosInit = true;

                    trailCubeIndex = 1;

                    if (dragAngleTest >= 0)
                    {
                        // speedMax 12 at 45° gives launchSpeedHori = launchSpeedVert ≈ 8.49. A negative angle mirrors the
                        // result so that launchSpeedVert points down.
                        launchSpeedHori = speedMax * Mathf.Cos(3.1415925f * dragAngleTest / 180);
                        launchSpeedVert = speedMax * Mathf.Sin(3.1415925f * dragAngleTest / 180);
                    }
                    else
                    {
                        launchSpeedHori = speedMax * Mathf.Cos(-3.1415925f * dragAngleTest / 180);
                        launchSpeedVert = -1 * speedMax * Mathf.Sin(-3.1415925f * dragAngleTest / 180);
                    }
                }

                // Horizontal travel uses the same closed form as the straight types, with
                // launchSpeedHori and accHori.
                float dis = launchSpeedHori * passTime + 0.5f * accHori * passTime * passTime;
                // height = launchSpeedVert*t + accVert*t²/2. With launchSpeedVert 8.49 and accVert -9.8, the arc peaks near
                // t ≈ 0.87.
                float height = launchSpeedVert * passTime + 0.5f * accVert * passTime * passTime;

                // Each update leaves one small cube at the current position to draw the trail, and
                // the cubes are kept in trailCubes so End can remove them.
                Vector3 pos = initPos + offset + actor.transform.forward * dis + Vector3.up * height;
                // Each update adds one cube, so a long flight at a high frame rate leaves many
                // objects until End schedules their removal.
                if (bDragTrail)
                {
                    var cube = createTrailCube();
                    trailCubes.Add(cube);
                    cube.transform.position = pos;
                    cube.name = "cube_" + trailCubeIndex++;
                }

                // The arc starts from the fixed initPos, but it points along the actor's current
                // forward.
                missileGO.transform.position = pos;
            }
        }

        private GameObject createTrailCube()
        {
            // Builds a 0.1-scale primitive cube once as the template. Every later call only clones
            // it.
            if (trailCubeTemplate == null)
            {
                trailCubeTemplate = GameObject.CreatePrimitive(PrimitiveType.Cube);
                trailCubeTemplate.transform.localScale = new Vector3(0.1f, 0.1f, 0.1f);
            }
            return GameObject.Instantiate(trailCubeTemplate);
        }
    }
}
