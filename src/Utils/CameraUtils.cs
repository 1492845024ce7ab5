using UnityEngine;

namespace Utils
{
    /// <summary>
    /// 暴露n个方法给lua层使用，减少na调用的次数
    /// </summary>
#if ENABLE_LUA
    [SLua.CustomLuaClassAttribute]
#endif
    public class CameraUtils
    {
        /// <summary>
        /// 世界坐标转屏幕坐标
        /// </summary>
        public static void WorldToScreenPoint(Camera cam, float x, float y, float z,out float ox,out float oy,out float oz)
        {
            var pos = cam.WorldToScreenPoint(new Vector3(x,y,z));
            ox = pos.x;
            oy = pos.y;
            oz = pos.z;
        }

        /// <summary>
        /// 根据t的朝向 转换xz坐标
        /// </summary>
        public static void TransformXzDir(Transform t, float x,float z,out float ox,out float oz)
        {
            var forward = t.forward;
            forward.y = 0;
            if (forward.x == 0 && forward.z==0)
            {
                ox = x;
                oz = z;
                return;
            }
            if (x == 0 && z == 0)
            {
                ox = 0;
                oz = 0;
                return;
            }
            var rot = Quaternion.identity;
            rot.SetLookRotation(forward);
            var dir = rot * new Vector3(x, 0, z);
            ox = dir.x;
            oz = dir.z;
        }

        //根据世界坐标，将UI设定为跟随该坐标
        public static void SetUIPositionByWorldPosition(Transform uiTrans,float x,float y,float z,Camera maincam,Camera uicam,float uiDeltaY)
        {
            if (uiTrans == null) return;
            if (maincam == null) return;
            if (uicam == null) return;

            var pos = maincam.WorldToScreenPoint(new Vector3(x,y,z));
            if (pos.z < 0)
            {
                uiTrans.gameObject.SetActive(false);
            }
            else
            {
                int width = Screen.width;
                int height = Screen.height;

                if (pos.x < 0 || pos.y < 0 || pos.x > width || pos.y > height)
                {
                    uiTrans.gameObject.SetActive(false);
                }
                else
                {
                    var uipos = uicam.ScreenToWorldPoint(pos);
                    uiTrans.gameObject.SetActive(true);
                    uiTrans.position = new Vector3(uipos.x, uipos.y, 0.0f);

                    if (System.Math.Abs(uiDeltaY) < 0.001f) return;

                    uiTrans.localPosition = new Vector3(uiTrans.localPosition.x, uiTrans.localPosition.y + uiDeltaY, 0.0f);
                }
            }
        }

        public static void SetUIPositionByWorldTransLocalPosition(Transform uiTrans, Transform worldTrans,float deltaY, Camera maincam, Camera uicam, float uiDeltaY)
        {
            if (worldTrans == null) return;
            if (uiTrans == null) return;
            
            var local = worldTrans.localPosition;
            if(System.Math.Abs(deltaY)>0.001f)
                local = new Vector3(local.x, local.y+deltaY, local.z);
            SetUIPositionByWorldPosition(uiTrans, local.x, local.y, local.z,maincam,uicam,uiDeltaY);
        }

        //遮罩检测
        private static Vector3 FARAWAY = new Vector3(-10000,-10000,0);
        public static bool CameraCollision(Vector3 cameraPosition, Vector3 targetPosition, float minOffsetDistance, float fov, float aspect, out float hitPosX, out float hitPosY, out float hitPosZ)
        {
            Vector3 camLookDir = cameraPosition - targetPosition;
            Vector3 camDir = camLookDir.normalized;

            Vector3 camRightDir = new Vector3(camDir.z, 0, -camDir.x).normalized;
            Vector3 camUpDir = Vector3.Cross(camDir, camRightDir).normalized;

            float targetDist = (targetPosition - cameraPosition).magnitude;

            float frustumAngle = fov * 0.5f * Mathf.Deg2Rad;
            //镜头股线的半测高度
            float frustumHeight = minOffsetDistance * Mathf.Tan(frustumAngle);
            //镜头股线点的半测宽度
            float frustumWidth = frustumHeight * aspect;
            //计算镜头的视锥
            Vector3 frustumPoint = cameraPosition - camDir * minOffsetDistance;
            if (QUARANIA.GridLoader.GridApi.IsAboveGround(targetPosition) &&
                QUARANIA.GridLoader.GridApi.IsAboveGround(frustumPoint - camRightDir * frustumWidth + camUpDir * frustumHeight) &&
                QUARANIA.GridLoader.GridApi.IsAboveGround(frustumPoint + camRightDir * frustumWidth + camUpDir * frustumHeight) &&
                QUARANIA.GridLoader.GridApi.IsAboveGround(frustumPoint - camRightDir * frustumWidth - camUpDir * frustumHeight) &&
                QUARANIA.GridLoader.GridApi.IsAboveGround(frustumPoint + camRightDir * frustumWidth - camUpDir * frustumHeight))
            {
                //视觉截面的边缘角落都没碰撞，就直接返回
                hitPosX = 0;
                hitPosY = 0;
                hitPosZ = 0;
                return false;
            }

            //视锥的更新对象为视截面的等比缩放的更新对象
            Vector3 corner = targetPosition - camRightDir * frustumWidth + camUpDir * frustumHeight;
            Vector3 corner1 = targetPosition + camRightDir * frustumWidth + camUpDir * frustumHeight;
            Vector3 corner2 = targetPosition - camRightDir * frustumWidth - camUpDir * frustumHeight;
            Vector3 corner3 = targetPosition + camRightDir * frustumWidth - camUpDir * frustumHeight;

            float dist = targetDist - minOffsetDistance;
            float offsetScale = 1;
            offsetScale = System.Math.Min(CornerCollision(corner, camDir, dist, true), offsetScale);
            offsetScale = System.Math.Min(CornerCollision(corner1, camDir, dist, false), offsetScale);
            offsetScale = System.Math.Min(CornerCollision(corner2, camDir, dist, false), offsetScale);
            offsetScale = System.Math.Min(CornerCollision(corner3, camDir, dist, false), offsetScale);

            //只要有碰撞的视锥点
            if (offsetScale<1)
            {
                //遮罩的偏移量
                Vector3 off = targetPosition + camDir * (dist * offsetScale + minOffsetDistance);
                hitPosX = off.x;
                hitPosY = off.y;
                hitPosZ = off.z;
                return true;
            }
            hitPosX = 0;
            hitPosY = 0;
            hitPosZ = 0;
            return false;
        }

        private static float CornerCollision(Vector3 corner, Vector3 direction, float distance, bool clearDebugCurve)
        {
            Vector3 hit;
            bool isHit = QUARANIA.GridLoader.GridApi.scene.raycast.GetRaycastPointByCamera(corner, direction, distance, true, clearDebugCurve,out hit);
            if (isHit)
            {
                return (hit - corner).magnitude / distance;
            }
            return 1;
        }

        public static void SetCameraLayerDistance(Camera camera, float distance1, float distance2, float distance3)
        {
            if (camera != null)
            {
                var LayerCameraCullDistances = new float[32];
                LayerCameraCullDistances[22] = distance1;
                LayerCameraCullDistances[23] = distance2;
                LayerCameraCullDistances[24] = distance3;
                camera.layerCullDistances = LayerCameraCullDistances;
            }

        }

        static float TriangleArea(float v0x, float v0y, float v1x, float v1y, float v2x, float v2y)
        {
        return Mathf.Abs( (v0x * v1y + v1x * v2y + v2x * v0y - v1x * v0y - v2x * v1y - v0x * v2y) / 2.0f );
        }
        public static bool IsINTriangle(Vector2 point, Vector2 v0, Vector2 v1, Vector2 v2)  
        {
            float srcX = point.x;
            float srcY = point.y;
            float v4x = v0.x;
            float v4y = v0.y;
            float v5x = v1.x;
            float v5y = v1.y;
            float v6x = v2.x;
            float v6y = v2.y;

            float areaSum = TriangleArea(v4x, v4y, v5x, v5y, v6x, v6y);
            float areaSepare = TriangleArea(v4x, v4y, v5x, v5y, srcX, srcY) + TriangleArea(v4x, v4y, srcX, srcY, v6x, v6y) + TriangleArea(srcX, srcY, v5x, v5y, v6x, v6y);
            if (Mathf.Abs(areaSum -areaSepare)<=0.01)
            {
                return true;
            }
            return false;
        }
    }
}
