/*
 * Builds editor GameObjects for map elements. Each is first made by Create under parent with its
 * local transform reset. It then gets a marker component (Group, Cube or Cylinder; points get
 * none) and its placement. Position is set after parenting, so it lands at the given world point
 * whatever the parent's transform.
 */
using UnityEngine;

namespace MapEditor.Utils
{
    /// <summary>
    /// 创建编辑器中的地图元素节点,与MapEditor.ParsePoint/ParseRegion读取的方式对应
    /// </summary>
    public static class MapElemFactory
    {
        public static GameObject CreatePoint(string id, Vector3 pos, float dir, Transform parent)
        {
            var go = Create(id, parent);
            go.transform.position = pos;
            // Only yaw is set, as a world rotation; CreateCube instead sets a rotation relative to
            // the parent.
            go.transform.eulerAngles = new Vector3(0, dir, 0);
            return go;
        }

        public static GameObject CreateGroup(string id, Transform parent)
        {
            var go = Create(id, parent);
            go.AddComponent<Group>();
            return go;
        }

        public static GameObject CreateCube(string id, Vector3 center, Vector3 size, float dir, Transform parent)
        {
            var go = Create(id, parent);
            go.AddComponent<Cube>();
            go.transform.position = center;
            // The box's size is carried by the scale, since the reset scale of one is replaced
            // here.
            go.transform.localScale = size;
            go.transform.localEulerAngles = new Vector3(0, dir, 0);
            return go;
        }

        /// <summary>
        /// x、z缩放为直径
        /// </summary>
        public static GameObject CreateCylinder(string id, Vector3 center, float radius, float height, Transform parent)
        {
            var go = Create(id, parent);
            go.AddComponent<Cylinder>();
            go.transform.position = center;
            // For example, radius 1.5 and height 4 give a scale of (3, 4, 3).
            go.transform.localScale = new Vector3(radius * 2.0f, height, radius * 2.0f);
            return go;
        }

        private static GameObject Create(string id, Transform parent)
        {
            var go = new GameObject(id);
            // Parenting and reset come before the callers' placement, which would otherwise be
            // overwritten by the reset.
            TransformUtils.ResetTransform(go.transform, parent);
            return go;
        }
    }
}
