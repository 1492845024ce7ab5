/*
 * Attaches a transform to a parent and clears its local placement.
 */
using UnityEngine;

namespace MapEditor.Utils
{
    public static class TransformUtils
    {
        /// <summary>
        /// 挂到parent下,并把本地位置、旋转、缩放归零
        /// </summary>
        public static void ResetTransform(Transform t, Transform parent)
        {
            // With false the old local values are kept rather than the world pose, then reset
            // below, so the child sits exactly at the parent's origin.
            t.SetParent(parent, false);
            t.localScale = Vector3.one;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
        }
    }
}
