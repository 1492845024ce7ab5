/*
 * Shows a hit-warning prefab around the context source. Trigger and UpdateTime call updateHitHint,
 * which instantiates the prefab, sizes its AttackRange for the zone type and rebuilds it when the
 * type or a relevant size changes. setHitZonePos then places it at the offset and yaw relative to
 * the source on each call. End only hides it, and the next update shows it again. Marshal writes
 * only the keys of the current zone type, and Unmarshal reads them back by the "zoneType" string.
 */
using System;
using CinemaDirector;
using UnityEngine;

namespace Effector
{ 
    [CutsceneItem("", "HitHint", CutsceneItemGenre.EffectorItem)]
    public class PlayHitHint : EffectorAction
    {
        /// <summary>
        /// 命中框的形状
        /// </summary>
        public HitHintZoneType hitZoneType;

        /// <summary>
        /// 距离角色的偏移值
        /// </summary>
        public Vector3 offset;

        /// <summary>
        ///绕Y轴旋转的度数
        /// </summary>
        [Range(0, 360)]
        public float localYRotate;

        /// <summary>
        /// 命中框特效prefab
        /// </summary>
        public GameObject hintPrefab;

        /// <summary>
        /// 命中框的模型路径
        /// </summary>
        public string hintPrefabPath = string.Empty;

        /* 技能范围不做默认预警判定 */
        public bool skillRangeNotHitHint = false;

        /// <summary>
        /// 是否维持预警的位置，用于Buff持续预警跟随角色位置（默认跟随）
        /// </summary>
        public bool isUseLockedOffsetPos = false;

        /*
         * 可配置属性集合
         */
        //cube  
        public float cubeXLength = 2;
        public float cubeZLength = 1;

        //circle
        public float circleRadius = 1.0f;

        [Range(0, 360)]
        public int circleAngle = 360;

        //cylider
        [Range(0, 360)]
        public int cylinderAngle = 45;
        public float cylinderRadius = 1f;
        /// <summary>
        /// segment takes part only in the DynamicSector rebuild check and in serialization; it is
        /// not passed to the prefab.
        /// </summary>
        public int segment = 10;

        //ring
        public float innerRadius = 1.0f;
        public float externalRadius = 2.0f;

        //最后一次资源改变时的属性值
        private float lastCubeXLength = -1f;
        /// <summary>
        /// These caches start at -1 so that they differ from the configured sizes on the first
        /// comparison.
        /// </summary>
        private float lastCubeZLength = -1f;
        private float lastCylinderRadius = -1f;
        private int lastSegment = -1;
        /// <summary>
        /// The circle cache starts at the field defaults instead, so a default circle is rebuilt
        /// only through the null-object or type checks until its radius or angle changes.
        /// </summary>
        private float lastCircleRadius = 1f;
        private float lastCircleAngle = 360f;
        private float lastInnerRadius = -1f;
        private float lastExternalRadius = -1f;

        #region 实例状态
        //预警位置对象（manipulator不支持Trigger 和 offset同步预览）
        private GameObject hitZoneObject;
        //最后一次实例化的命中框类型
        private HitHintZoneType lastInstantiatedHitZoneType;
        //最后一次实例化的扇形角度
        private int lastInstantiatedHitCylinderAngle = -1;

        #endregion

        /// <summary>
        /// Trigger and UpdateTime do the same work: make sure the zone exists and matches the
        /// settings, then move it onto the source.
        /// </summary>
        public override void Trigger(GameObject Actor)
        {
            GameObject source = GetContextSource();
            if (source == null) return;

            //第一次开始会判断new 对象
            //当preview的Thumb替换时，没有重新new 对象，需要判断对象已经不存在的情况
            if (!updateHitHint()) return; //更新失败

            // Repositioning here also replaces the world-space yaw set at creation with one
            // relative to the source.
            if (hitZoneObject != null)
            {
                //更新位置
                setHitZonePos(hitZoneObject, source);
            }
        }

        //保证预警时候能跟随角色移动而更新位置
        public override void UpdateTime(GameObject Actor, float runningTime, float deltaTime)
        {

            // Without a source there is nothing to follow, so the zone is neither created nor
            // moved.
            GameObject source = GetContextSource();
            if (null == source) return;

            //第一次开始会判断new 对象
            //当preview的Thumb替换时，没有重新new 对象，需要判断对象已经不存在的情况
            if (!updateHitHint()) return; //更新失败

            if (hitZoneObject != null)
            {
                //更新位置
                setHitZonePos(hitZoneObject, source);
            }
        }

        /// <summary>
        /// cutscenes/differentPracticeComboalwayslockoffset中切换时将hitZone Hide
        /// </summary>
        public override void End(GameObject Actor)
        {
            // Hidden rather than destroyed, so that the next update can reactivate the same
            // object.
            if (hitZoneObject != null)
            {
                hitZoneObject.SetActive(false);
            }

        }

        //返回是否成功更新hitZone
        private bool updateHitHint()
        {
            //校验hitZoneObject
            //资源发生相应的变化
            if (null == hitZoneObject ||
                hitZoneType != lastInstantiatedHitZoneType ||
                (hitZoneType == HitHintZoneType.Cube &&
                 (!Mathf.Approximately(cubeXLength, lastCubeXLength) ||
                 !Mathf.Approximately(cubeZLength, lastCubeZLength))) ||
                (hitZoneType == HitHintZoneType.Circle &&
                 (lastCircleRadius != circleRadius || lastCircleAngle != circleAngle)) ||
                ((hitZoneType == HitHintZoneType.DynamicSector) &&
                 (cylinderAngle != lastInstantiatedHitCylinderAngle ||
                 !Mathf.Approximately(cylinderRadius, lastCylinderRadius) ||
                 segment != lastSegment)) ||
                (hitZoneType == HitHintZoneType.Ring &&
                 (!Mathf.Approximately(innerRadius, lastInnerRadius) ||
                 !Mathf.Approximately(externalRadius, lastExternalRadius))))
            {
                //销毁资源
                GameObject.DestroyImmediate(hitZoneObject);
                // DestroyImmediate removes the old zone at once, also outside play mode. A zone
                // destroyed elsewhere compares equal to null under Unity's check and is rebuilt
                // through this path.
                hitZoneObject = null;

                //且第一次开始新创建（完成资源复用）

                var zLength = hitZoneType == HitHintZoneType.Cube ? cubeZLength : cylinderRadius;
                // Cube uses its own lengths. Every other type passes cylinderRadius as both
                // lengths; for example, DynamicSector with radius 3 gets xLength = zLength = 3.
                var xLength = hitZoneType == HitHintZoneType.Cube ? cubeXLength : cylinderRadius;
                HitZoneParam hitZoneParam = new HitZoneParam();
                hitZoneParam.offset = offset;
                hitZoneParam.xLength = xLength;
                hitZoneParam.zLength = zLength;
                hitZoneParam.yAngle = cylinderAngle;
                hitZoneParam.bottomHeight = 0;
                hitZoneObject = CreateRuntineHitHintZone(hitZoneType, hitZoneParam);

                //保存临时状态，以便动态配置属性发生变化时重新生成hit zone
                lastInstantiatedHitZoneType = hitZoneType;
                // Every cache is refreshed on each rebuild, whatever the type. Sector has no size
                // checks above, so it is rebuilt only when missing or when the type changes.
                lastInstantiatedHitCylinderAngle = cylinderAngle;
                lastCubeXLength = cubeXLength;
                lastCubeZLength = cubeZLength;
                lastCylinderRadius = cylinderRadius;
                lastSegment = segment;
                lastCircleRadius = circleRadius;
                lastCircleAngle = circleAngle;
                lastInnerRadius = innerRadius;
                lastExternalRadius = externalRadius;
            }

            // A null hintPrefab leaves the zone null and the update fails; the next call tries
            // again, since a null zone always takes the rebuild branch.
            if (null == hitZoneObject) return false;

            //保证依附于buff的特效可見
            if (null != hitZoneObject && !hitZoneObject.activeSelf)
            {
                // Only an inactive zone, such as one hidden by End, reaches this point, so only
                // such a zone is moved to the Fighter layer.
                hitZoneObject.SetActive(true);
                hitZoneObject.layer = LayerMask.NameToLayer("Fighter");
            }

            return true;
        }

        //动态生成命中框
        private GameObject CreateRuntineHitHintZone(HitHintZoneType hitHintZoneType, HitZoneParam hitZoneParam)
        {
            // Without a prefab nothing is created, and the caller treats the update as failed.
            if (null == hintPrefab)
            {
                return null;
            }

            // The field is assigned here as well as returned; updateHitHint then stores the same
            // object again.
            hitZoneObject = GameObject.Instantiate(hintPrefab);

            //由于临时这个资源在skill中用的很多，暂时通过如下方式获得hitzone提供的方法，用于打击盒注册
            if (hitHintZoneType == HitHintZoneType.Cube)
            {
                // Each type sets different AttackRange fields. Cube sets width and height from the
                // lengths, Circle sets a child radius with a full 360 angle, DynamicSector sets
                // radius and angle, Ring sets outer and inner radius, and Sector sets none. Circle
                // reads circleRadius from the field, not from hitZoneParam.
                AttackRange attackRange = hitZoneObject.GetComponent<AttackRange>();
                if (null != attackRange)
                {
                    attackRange.m_width = hitZoneParam.xLength;
                    attackRange.m_heigth = hitZoneParam.zLength;
                }
                else
                {
                    Debug.LogError(String.Format("---, Assets/{0}, 没有绑定脚本AttackRange.cs, 如果确实是预警特效, 请@小林，小周 ", hintPrefabPath));
                }

            }
            else if (hitHintZoneType == HitHintZoneType.Circle)
            {
                AttackRange attackRange = hitZoneObject.GetComponent<AttackRange>();
                if (null != attackRange)
                {
                    attackRange.m_ChildRadius = circleRadius;
                    attackRange.m_Angle = 360;
                }
                else
                {
                    Debug.LogError(String.Format("---, Assets/{0}, 没有绑定脚本AttackRange.cs, 如果确实是预警特效, 请@小林，小周 ", hintPrefabPath));
                }
            }
            else if (hitHintZoneType == HitHintZoneType.DynamicSector)
            {
                AttackRange attackRange = hitZoneObject.GetComponent<AttackRange>();
                if (null != attackRange)
                {
                    attackRange.m_Radius = cylinderRadius;
                    attackRange.m_Angle = cylinderAngle;

                }
                else
                {
                    Debug.LogError(String.Format("---, Assets/{0}, 没有绑定脚本AttackRange.cs, 如果确实是预警特效, 请@小林，小周 ", hintPrefabPath));
                }
            }
            else if (hitHintZoneType == HitHintZoneType.Ring)
            {
                AttackRange attackRange = hitZoneObject.GetComponent<AttackRange>();
                if (null != attackRange)
                {
                    attackRange.m_Radius = externalRadius;
                    attackRange.m_ChildRadius = innerRadius;

                }
                else
                {
                    Debug.LogError(String.Format("---, Assets/{0}, 没有绑定脚本AttackRange.cs, 如果确实是预警特效, 请@小林，小周 ", hintPrefabPath));
                }
            }

            var actor = GetContextSource();
            setHitZonePos(hitZoneObject, actor);
            // Set after positioning, as a yaw in world space because the instance has no parent;
            // the next setHitZonePos replaces it with a direction relative to the source.
            hitZoneObject.transform.localRotation = Quaternion.Euler(new Vector3(0, localYRotate, 0));
            return hitZoneObject;
        }

        private void setHitZonePos(GameObject hitZoneObj, GameObject actor)
        {
            Vector3 actorScale = actor.transform.lossyScale;
            // The offset is divided by the actor's scale because TransformPoint applies scale, so
            // the offset ends up in world units. With scale 2 and offset z 3, the local z is 1.5,
            // which lands 3 units along the actor's forward.
            hitZoneObj.transform.position = actor.transform.TransformPoint(new Vector3(offset.x / actorScale.x, offset.y / actorScale.y, offset.z / actorScale.z));

            // Degrees to radians. The direction (sin, 0, cos) is taken in the actor's space, so 0
            // faces the actor's forward and 90 faces its right.
            var angle = localYRotate / 180f * 3.14159f;
            hitZoneObj.transform.forward = actor.transform.TransformDirection(new Vector3(Mathf.Sin(angle), 0, Mathf.Cos(angle)));
        }

        /// <summary>
        /// editor模式下后刷新营地
        /// </summary>
        public void ResetHitHint()
        {
            // Runs only when an inspector control changed during this GUI pass; the zone is
            // rebuilt if needed and moved back onto the source.
            if (GUI.changed)
            {
                updateHitHint();

                GameObject source = GetContextSource();
                Vector3 actorPosition = source.transform.position;
                if (null == hitZoneObject)
                {
                    return;
                }
                setHitZonePos(hitZoneObject, source);
            }
        }

        public override void Marshal(Attrs attr)
        {
            switch (hitZoneType)
            {
                case HitHintZoneType.Cube:
                    attr.SetStr("zoneType", "Cube");
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("cubeXLength", cubeXLength);
                    attr.SetFloat("cubeZLength", cubeZLength);
                    // A negative angle is wrapped once: -30 is written as 330.
                    attr.SetFloat("localYRotate", ((localYRotate >= 0) ? localYRotate : 360 + localYRotate));
                    break;

                case HitHintZoneType.Circle:
                    attr.SetStr("zoneType", "Circle");
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("circleRadius", circleRadius);
                    attr.SetInt("circleAngle", circleAngle);
                    break;

                // Sector writes only the offset and rotation, with no size keys.
                case HitHintZoneType.Sector:
                    attr.SetStr("zoneType", "Sector");
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("localYRotate", ((localYRotate >= 0) ? localYRotate : 360 + localYRotate));
                    break;

                case HitHintZoneType.DynamicSector:
                    attr.SetStr("zoneType", "DynamicSector");
                    attr.SetInt("cylinderAngle", cylinderAngle);
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("cylinderRadius", cylinderRadius);
                    attr.SetInt("segment", segment);
                    attr.SetFloat("localYRotate", ((localYRotate >= 0) ? localYRotate : 360 + localYRotate));
                    break;

                case HitHintZoneType.Ring:
                    attr.SetStr("zoneType", "Ring");
                    attr.SetVector3("offset", offset);
                    attr.SetFloat("externalRadius", externalRadius);
                    attr.SetFloat("innerRadius", innerRadius);
                    break;
            }

            // The keys below are written for every zone type, and the path is stored in lowercase.
            attr.SetBool("skillRangeNotHitHint", skillRangeNotHitHint);//技能范围不显示HitHint

            //添加对路径的判断
            attr.SetStr("path", hintPrefabPath.ToLower());

            //是否跟随角色
            attr.SetBool("isUseLockedOffsetPos", isUseLockedOffsetPos);

        }

        public override void Unmarshal(Attrs attr)
        {
            string zoneType = attr.GetStr("zoneType");

            // An unknown zone string logs an error and leaves the type and shape fields as they
            // were, but the common keys after the switch are still read.
            switch (zoneType)
            {
                case "Cube":
                    hitZoneType = HitHintZoneType.Cube;
                    offset = attr.GetVector3Def("offset", Vector3.zero);
                    // Missing cube lengths default to 0 here, unlike the field defaults of 2 and
                    // 1.
                    cubeXLength = attr.GetFloatDef("cubeXLength", 0);
                    cubeZLength = attr.GetFloatDef("cubeZLength", 0);
                    localYRotate = attr.GetFloatDef("localYRotate", 0);
                    break;

                case "DynamicSector":
                    hitZoneType = HitHintZoneType.DynamicSector;
                    cylinderAngle = attr.GetIntDef("cylinderAngle", 0);
                    offset = attr.GetVector3Def("offset", Vector3.zero);
                    cylinderRadius = attr.GetFloatDef("cylinderRadius", 0);
                    segment = attr.GetIntDef("segment", 10);
                    localYRotate = attr.GetFloatDef("localYRotate", 0);
                    break;

                case "Circle":
                    hitZoneType = HitHintZoneType.Circle;
                    offset = attr.GetVector3Def("offset", Vector3.zero);
                    circleRadius = attr.GetFloatDef("circleRadius", 1f);
                    // The circle defaults match the field defaults of 1 and 360.
                    circleAngle = attr.GetIntDef("circleAngle", 360);
                    break;

                case "Sector":
                    hitZoneType = HitHintZoneType.Sector;
                    offset = attr.GetVector3Def("offset", Vector3.zero);
                    localYRotate = attr.GetFloatDef("localYRotate", 0);
                    break;

                case "Ring":
                    hitZoneType = HitHintZoneType.Ring;
                    offset = attr.GetVector3Def("offset", Vector3.zero);
                    // Ring reads localYRotate although Marshal writes none for Ring, so the value
                    // loads as 0.
                    localYRotate = attr.GetFloatDef("localYRotate", 0);
                    externalRadius = attr.GetFloatDef("externalRadius", 0);
                    innerRadius = attr.GetFloatDef("innerRadius", 0);
                    break;

                default:
                    Debug.LogError(String.Format("{0} hitZoneType not supported", zoneType));
                    break;
            }

            skillRangeNotHitHint = attr.GetBoolDef("skillRangeNotHitHint", false);
            // Lowercased on load, as on save.
            hintPrefabPath = attr.GetStrDef("path", string.Empty).ToLower();

            isUseLockedOffsetPos = attr.GetBoolDef("isUseLockedOffsetPos", false);
        }
    }
}
