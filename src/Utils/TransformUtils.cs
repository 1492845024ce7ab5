/*
 * Static, stateless helpers exposed to Lua that pass Unity positions, rotations and corners as
 * plain floats and out parameters instead of structs. They also walk hierarchies recursively to
 * set layers, tags and renderer state and to find children by name. DOTween wrappers start path
 * and move tweens with completion callbacks, and matrix helpers split a Matrix4x4 into scale,
 * rotation and position. Only some methods check for null; the rest assume live transforms.
 */
using UnityEngine;
using SLua;
using DG.Tweening;

namespace Utils{
    [CustomLuaClass]
    public class TransformUtils{
	    public static void SetPosition(Transform t, float x, float y, float z) 
	    {
		    t.position = new Vector3(x, y, z);
	    }
	
	    public static void SetLocalPosition(Transform t, float x, float y, float z) 
	    {
		    t.localPosition = new Vector3(x, y, z);
	    }
	
	    /// <summary>
	    /// Out parameters let a Lua caller receive three numbers instead of a Vector3.
	    /// </summary>
	    public static void GetPosition(Transform t, out float x, out float y, out float z) 
	    {
		    Vector3 pos = t.position;
		
		    x = pos.x;
		    y = pos.y;
		    z = pos.z;
	    }
	
	    public static void GetLocalPosition(Transform t, out float x, out float y, out float z) 
	    {
		    Vector3 pos = t.localPosition;
		
		    x = pos.x;
		    y = pos.y;
		    z = pos.z;
	    }
	
	    public static void SetLocalScale(Transform t, float x, float y, float z) 
	    {
		    t.localScale = new Vector3(x, y, z);
	    }
	
	    public static void SetLocalEulerAngles(Transform t, float x, float y, float z) 
	    {
		    t.localEulerAngles = new Vector3(x, y, z);
	    }
	
	
	    /// <summary>
	    /// Angles are in degrees; the default Rotate overload works in the transform's own local
	    /// space.
	    /// </summary>
	    public static void DoRotationSelf(Transform t, float x, float y, float z)
	    {
		    if (null != t)
		    {
			    t.Rotate(x, y, z);
		    }
	    }
	
	    public static void DoRotationWorld(Transform t, float x, float y, float z)
	    {
		    if (null != t)
		    {
			    t.Rotate(x, y, z, Space.World);
		    }
	    }
	
	    /// <summary>
	    /// Applies only when the horizontal length exceeds 0.1, so a nearly vertical direction
	    /// leaves the rotation unchanged. For example, (0, 5, 0.05) gives 0.0025 and is ignored.
	    /// When applied, y still tilts the facing.
	    /// </summary>
	    public static void SetLookRotation(Transform t, float x, float y, float z)
	    {
		    float valueSquared = x * x + z * z;
		
		    if (valueSquared > 0.01f)
		    {
			    t.rotation = Quaternion.LookRotation(new Vector3(x, y, z));
		    }
	    }

        /// <summary>
        /// y is forced to zero, so the result is a rotation about Y only, returned as four
        /// quaternion components.
        /// </summary>
        public static void GetLookRotationByXz(float x, float z, out float qx, out float qy, out float qz, out float qw)
        {
            Quaternion rotation = Quaternion.LookRotation(new Vector3(x, 0, z));
            qx = rotation.x;
            qy = rotation.y;
            qz = rotation.z;
            qw = rotation.w;
        }
	    
	    public static void GetRotation(Transform t, out float qx, out float qy, out float qz, out float qw) 
	    {
		    Quaternion rotation = t.rotation;
		
		    qx = rotation.x;
		    qy = rotation.y;
		    qz = rotation.z;
		    qw = rotation.w;
	    }
	
	    public static void GetEulerAngles(Transform rt,out float x, out float y, out float z)
	    {
		    Vector3 eulerAngle = rt.eulerAngles;
		    x = eulerAngle.x;
		    y = eulerAngle.y;
		    z = eulerAngle.z;
	    }
	
	    /// <summary>
	    /// Components are written exactly as given; Lua must pass a unit quaternion.
	    /// </summary>
	    public static void SetRotation(Transform t, float x, float y, float z, float w) 
	    {
		    t.rotation = new Quaternion(x, y, z, w);
	    }
	
	    public static void LookAt(Transform t, float x, float y, float z) 
	    {
		    t.LookAt(new Vector3(x, y, z));
	    }
	
	    /// <summary>
	    /// Quaternion.Lerp clamps t to the range 0 to 1, so out-of-range values pin to a or b.
	    /// </summary>
	    public static void SetRotationByLerp(Transform trans, Quaternion a, Quaternion b, float t)
	    {
		    trans.rotation = Quaternion.Lerp(a, b, t);
	    }
	
	    /// <summary>
	    /// Reparenting with worldPositionStays false keeps local values, and the resets that follow
	    /// leave the object at its new parent's origin with unit scale.
	    /// </summary>
	    public static void ResetTransform(Transform rt, Transform parent)
	    {
		    rt.SetParent(parent,false);
		    rt.localScale = Vector3.one;
		    rt.localPosition = Vector3.zero;
		    rt.localRotation = Quaternion.identity;
	    }
	    
	    /// <summary>
	    /// Scale is left untouched, unlike ResetTransform.
	    /// </summary>
	    public static void ResetTransformPosRot(Transform rt)
	    {
		    rt.localPosition = Vector3.zero;
		    rt.localRotation = Quaternion.identity;
	    }
	
	    public static void SetAnchoredPosition(RectTransform t, float x, float y) 
	    {
		    t.anchoredPosition = new Vector2(x, y);
	    }
	
	    public static void GetAnchoredPosition(RectTransform t, out float x, out float y)
	    {
		    Vector2 pos = t.anchoredPosition;
		
		    x = pos.x;
		    y = pos.y;
	    }
	
	    /// <summary>
	    /// 重置RectTransform
	    /// </summary>
	    public static void ResetRectTransform(RectTransform rt, RectTransform parent)
	    {
		    // Zero offsets stretch the rect to fill its anchors. The parent is set last with local
		    // values kept.
		    rt.offsetMax = Vector2.zero;
		    rt.offsetMin = Vector2.zero;
		    rt.localPosition = Vector3.zero;
		    rt.localRotation = Quaternion.identity;
		    rt.SetParent(parent, false);
	    }

	    /// <summary>
	    /// The offset is added in world space to the base's position; the base's rotation and scale
	    /// are not applied. For example, a base at (10,0,0) with offset (1,2,3) gives (11,2,3).
	    /// Nothing happens if either transform is null.
	    /// </summary>
	    public static void SetPositionByTransformPoint(Transform rt, Transform basert, float wx, float wy, float wz)
        {
            if (rt != null && basert != null)
            {
                rt.position = basert.position + new Vector3(wx, wy, wz);
            }
        }

        /// <summary>
        /// Rotates an XZ vector about Y by the given degrees. For example, (1, 0) at 90 gives (0,
        /// -1).
        /// </summary>
        public static void TransformXz(float x, float z, float yEulerAngle, out float ox, out float oz)
        {
            Vector3 output = Quaternion.Euler(0f, yEulerAngle, 0f) * new Vector3(x, 0f, z);
            ox = output.x;
            oz = output.z;
        }

        public static void TransformByEulerAngle(float x, float y, float z, float xEulerAngle, float yEulerAngle, float zEulerAngle, out float ox, out float oy, out float oz)
        {
            // Quaternion.Euler applies Z, then X, then Y, so the output depends on that order, not
            // just on the three angles.
            Vector3 output = Quaternion.Euler(xEulerAngle, yEulerAngle, zEulerAngle) * new Vector3(x, y, z);
            ox = output.x;
            oy = output.y;
            oz = output.z;
        }

        public static void SetMapViewLocalEulerAngles(Transform rt, Transform bind, float y)
        {
            // The result goes into the Z angle, suiting a flat map view. For example, y 30 with a
            // bind yaw of 90 gives -60.
            rt.localEulerAngles = new Vector3(0f, 0f, y - bind.eulerAngles.y);
        }

        public static void SetRenderEnabledRecursively(Transform t, bool enable)
        {
            // The true argument includes inactive children, and the root's own renderers are
            // covered too.
            foreach (Renderer renderer in t.GetComponentsInChildren<Renderer>(true))
            {
                renderer.enabled = enable;
            }
        }

        /// <summary>
        /// Copies local values only, so the result depends on newTrans's parent. A BoxCollider is
        /// added on every call where the old one exists, and it is always made a trigger whatever
        /// the source's setting.
        /// </summary>
        public static void CopyTransform(Transform newTrans, Transform oldTrans)
        {
            newTrans.name = oldTrans.name;
            newTrans.localPosition = oldTrans.localPosition;
            newTrans.localScale = oldTrans.localScale;
            newTrans.localRotation = oldTrans.localRotation;

            BoxCollider oldBoxCollider = oldTrans.GetComponent<BoxCollider>();
            if (oldBoxCollider != null)
            {
                BoxCollider newBoxCollider = newTrans.gameObject.AddComponent<BoxCollider>();
                newBoxCollider.center = oldBoxCollider.center;
                newBoxCollider.size = oldBoxCollider.size;
                newBoxCollider.isTrigger = true;
            }
        }
        public static void SetLayer(Transform transform, int layer)
        {
            RecusiveSetLayer(transform, layer);
        }

        /// <summary>
        /// Only the root's layer is compared. If the root already matches, its children are left as
        /// they are even when their layers differ.
        /// </summary>
        public static void SetLayerIf(Transform transform, int layer)
        {
            if(transform.gameObject.layer != layer)
            {
                RecusiveSetLayer(transform, layer);
            }
        }

        /// <summary>
        /// Depth first, with each node set before its children.
        /// </summary>
        private static void RecusiveSetLayer(Transform transform, int layer)
        {
            transform.gameObject.layer = layer;
            for (int i = 0; i < transform.childCount; i++)
            {
                RecusiveSetLayer(transform.GetChild(i), layer);
            }
        }

        /// <summary>
        /// A subtree whose root carries IgnoreShadow gets defaultLayer throughout. A node named
        /// with the "effect" prefix gets IgnoreShadow added first, so later calls take the first
        /// branch. Every other node gets shadowLayer, and the check repeats for each child.
        /// </summary>
        public static void SetLayerExceptIgnoreShadow(Transform transform, int shadowLayer, int defaultLayer)
        {
            if(transform != null)
            {
                if (transform.GetComponent<IgnoreShadow>() != null)
                {
                    RecusiveSetLayer(transform, defaultLayer);
                }
                else if (transform.gameObject.name.StartsWith("effect", System.StringComparison.CurrentCulture))
                {
                    transform.gameObject.AddComponent<IgnoreShadow>();
                    RecusiveSetLayer(transform, defaultLayer);
                }
                else
                {
                    transform.gameObject.layer = shadowLayer;
                    foreach (Transform child in transform)
                    {
                        SetLayerExceptIgnoreShadow(child, shadowLayer, defaultLayer);
                    }
                }
            }
        }
        public static void SetTag(Transform transform, string tag)
        {
            RecusiveSetTag(transform, tag);
        }

        private static void RecusiveSetTag(Transform transform, string tag)
        {
            transform.tag = tag;
            for (int i = 0; i < transform.childCount; i++)
            {
                RecusiveSetTag(transform.GetChild(i), tag);
            }
        }

        /// <summary>
        /// Preorder depth-first search over descendants, excluding the root itself. The first exact
        /// name in child order wins, and a null root or no match returns null.
        /// </summary>
        public static Transform RecursiveFind(Transform root, string name)
        {
            Transform result = null;
            if(null != root)
            {
                foreach(Transform transform in root)
                {
                    if (transform.name.Equals(name))
                        return transform;

                    result = RecursiveFind(transform, name);
                    if (result)
                        return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Same walk as RecursiveFind, but matches on substring, so an empty name returns the first
        /// child.
        /// </summary>
        public static Transform FuzzyRecursiveFind(Transform root, string name)
        {
            Transform result = null;
            if (null != root)
            {
                foreach (Transform transform in root)
                {
                    if (transform.name.Contains(name))
                        return transform;

                    result = FuzzyRecursiveFind(transform, name);
                    if (result)
                        return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Prepends each ancestor's name to build a root-to-node path such as
        /// "Canvas/Panel/Button".
        /// </summary>
        public static string DebugTraverseName(Transform transform)
        {
            string route = transform.name;
            while (transform.parent != null)
            {
                route = string.Format(@"{0}/{1}", transform.parent.name, route);
                transform = transform.parent;
            }
            return route;
        }

        /// <summary>
        /// Speed-based, so duration is read as units per second, not seconds. Rotation axes X and Z are
        /// locked, so looking along the path only turns the target about Y.
        /// </summary>
        public static void DOPath(Transform target,Vector3[] path,float duration,System.Action func)
        {
            // CatmullRom gives a smooth curve through the points. SetLookAt(0.01f) makes the
            // target face a point just ahead along the path, and Linear keeps speed even. func
            // must be non-null, since it is called directly on completion.
            var pathTw = target.DOPath(path, duration, PathType.CatmullRom);
            pathTw.SetLookAt(0.01f);
            pathTw.OnComplete(() => { func();});
            pathTw.SetSpeedBased();
            pathTw.SetOptions(false, AxisConstraint.None, AxisConstraint.X | AxisConstraint.Z);
            pathTw.SetEase(Ease.Linear);
        }
        /// <summary>
        /// Duration is in seconds here; InQuad starts slow and speeds up. callback must be non-null
        /// when the move completes.
        /// </summary>
        public static void DOMove(Transform target, Vector3 v3,float duration, System.Action callback)
        {
            var tween = target.DOMove(v3, duration);
            tween.SetEase(Ease.InQuad);
            tween.OnComplete(()=> { callback();});
        }
        /// <summary>
        /// Pauses and resumes the DOTween tweens whose target is this transform.
        /// </summary>
        public static void DOPause(Transform target)
        {
            target.DOPause();
        }
        public static void DOPlay(Transform target)
        {
            target.DOPlay();
        }
        /// <summary>
        /// Walks up from descendant through parents, so a transform counts as its own ancestor. A
        /// null ancestor returns false.
        /// </summary>
        public static bool IsAncestor(Transform ancestor, Transform descendant)
        {
            if (ancestor)
            {
                while (descendant)
                {
                    if (descendant == ancestor)
                    {
                        return true;
                    }
                    descendant = descendant.parent;
                }
            }
            return false;
        }

        /// <summary>
        /// Touches direct children only; deeper descendants keep their own active flags.
        /// </summary>
        public static void SetChildrenActive(Transform trans, bool active)
        {
            if (trans)
            {
                int childCount = trans.childCount;
                for (int index = 0; index < childCount; index++)
                {
                    trans.GetChild(index).gameObject.SetActive(active);
                }
            }
        }

        /// <summary>
        /// Rotation and position are written in world space, while the scale goes into localScale.
        /// </summary>
        public static void SetTransformFromMatrix(Transform transform, Matrix4x4 matrix, bool ignoreScale)
        {
            if (!ignoreScale)
            {
                transform.localScale = ExtractScale(matrix);
            }
            transform.rotation = ExtractRotation(matrix);
            transform.position = ExtractPosition(matrix);
        }

        /// <summary>
        /// Columns 2 and 1 hold the forward and up axes. LookRotation normalizes them, so scale in
        /// the matrix does not affect the rotation.
        /// </summary>
        public static Quaternion ExtractRotation(Matrix4x4 matrix)
        {
            Vector3 forward;
            forward.x = matrix.m02;
            forward.y = matrix.m12;
            forward.z = matrix.m22;

            Vector3 upwards;
            upwards.x = matrix.m01;
            upwards.y = matrix.m11;
            upwards.z = matrix.m21;

            return Quaternion.LookRotation(forward, upwards);
        }

        /// <summary>
        /// Column 3 holds the translation.
        /// </summary>
        public static Vector3 ExtractPosition(Matrix4x4 matrix)
        {
            Vector3 position;
            position.x = matrix.m03;
            position.y = matrix.m13;
            position.z = matrix.m23;
            return position;
        }

        /// <summary>
        /// Each axis scale is the length of a basis column, so it is never negative; a mirrored
        /// axis comes back positive.
        /// </summary>
        public static Vector3 ExtractScale(Matrix4x4 matrix)
        {
            Vector3 scale;
            scale.x = new Vector4(matrix.m00, matrix.m10, matrix.m20, matrix.m30).magnitude;
            scale.y = new Vector4(matrix.m01, matrix.m11, matrix.m21, matrix.m31).magnitude;
            scale.z = new Vector4(matrix.m02, matrix.m12, matrix.m22, matrix.m32).magnitude;
            return scale;
        }




        /// <summary>
        /// A new array is allocated per call and filled clockwise from the bottom-left corner.
        /// </summary>
        public static void GetWorldCorners(RectTransform rt, out Vector3[] corners)
        {
            corners = new Vector3[4];
            rt.GetWorldCorners(corners);
        }

        /// <summary>
        /// Same corner order as GetWorldCorners, flattened to x and y pairs with z dropped.
        /// </summary>
        public static void GetWorldCorners2(RectTransform rt,
         out float x1,out float y1,out float x2,out float y2,
        out float x3, out float y3, out float x4, out float y4)
        {
            Vector3[] v = new Vector3[4];
            rt.GetWorldCorners(v);
            x1 = v[0].x;
            y1 = v[0].y;
            x2 = v[1].x;
            y2 = v[1].y;
            x3 = v[2].x;
            y3 = v[2].y;
            x4 = v[3].x;
            y4 = v[3].y;
        }

        /// <summary>
        /// The rect's min and max corners are mapped to world space and then to screen pixels
        /// through uiCamera. left and down come from the min corner, right and up from the max
        /// corner. The world z of rt serves as the local z passed to TransformPoint.
        /// </summary>
        public static void GetUIRange(RectTransform rt, Camera uiCamera, out float left,out float right,out float up,out float down)
        {
            Rect rect = rt.rect;
            Vector3 p = rt.TransformPoint(new Vector3(rect.min.x, rect.min.y, rt.position.z));
            Vector3 p1 = rt.TransformPoint(new Vector3(rect.max.x, rect.max.y, rt.position.z));
            Vector3 bottomLeftPostion = uiCamera.WorldToScreenPoint(p);
            Vector3 topRightPosition = uiCamera.WorldToScreenPoint(p1);
            left = bottomLeftPostion.x;
            right = topRightPosition.x;
            up = topRightPosition.y;
            down = bottomLeftPostion.y;
        }
    }
}
