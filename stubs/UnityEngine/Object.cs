// Stand-in for the engine: Object, with the members this project calls.
// A destroyed object compares equal to null, as in the engine; Instantiate clones, Destroy waits for the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        private string objectName;

        static bool IsNull(Object o) { return (object)o == null || o.destroyed; }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return ReferenceEquals(a, b);
        }
        public override bool Equals(object other) { return other == null ? IsNull(this) : ReferenceEquals(this, other); }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

        public string name
        {
            get { var c = this as Component; return c != null && (object)c.gameObject != null ? c.gameObject.name : objectName; }
            set { var c = this as Component; if (c != null && (object)c.gameObject != null) c.gameObject.name = value; else objectName = value; }
        }
        public HideFlags hideFlags { get; set; }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Player.MarkDestroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { Player.MarkDestroy(obj, t); }
        public static void DestroyImmediate(Object obj) { Player.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            // Unity applies this only to root objects and warns when given a child; this stub
            // marks the child's root instead, so the whole hierarchy is kept on load.
            if (go != null) go.transform.root.gameObject.keepOnLoad = true;
        }
        public static T[] FindObjectsOfType<T>() { return Player.FindAll<T>(false).ToArray(); }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation)
        {
            return Clone(original, t => { t.position = position; t.rotation = rotation; });
        }

        public static T Instantiate<T>(T original) { return Clone(original, null); }
        public static Object Instantiate(Object original) { return Clone(original, null); }
        // Under the parent, keeping the original's local position, rotation and scale.
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, t => t.SetParent(parent, false)); }

        // The clone is placed before its Awake and OnEnable run, as in the engine.
        static T Clone<T>(T original, Action<Transform> place)
        {
            object o = original;
            var go = o as GameObject ?? (o as Component)?.gameObject;
            // A null original throws NullReferenceException at the MemberwiseClone call below in
            // this stub, where Unity throws ArgumentException.
            if (go == null)
            {
                var copy = (Object)((Object)o).MemberwiseClone();
                copy.destroyed = false;
                copy.name = ((Object)o).name + "(Clone)";
                return (T)(object)copy;
            }
            var map = new Dictionary<Object, Object>();
            var root = CloneTree(go, null, map);
            root.name = go.name + "(Clone)";
            if (place != null) place(root.transform);
            foreach (var pair in map)
                if (pair.Key is Component && !(pair.Key is Transform)) CopyFields((Component)pair.Key, (Component)pair.Value, map);
            Player.Activate(root);
            return (T)(object)map[(Object)o];
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, src.transform is RectTransform);
            go.activeSelfValue = src.activeSelf;
            go.layer = src.layer;
            go.tag = src.tag;
            map[src] = go;
            var st = src.transform;
            var t = go.transform;
            if (st is RectTransform) CopyFields(st, t, map);
            t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
            if (parent != null) t.SetParent(parent, false);
            map[st] = t;
            foreach (var c in src.components)
            {
                if (c is Transform) continue;
                var copy = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.gameObject = go;
                if (c is Behaviour) ((Behaviour)copy).enabledValue = ((Behaviour)c).enabled;
                go.components.Add(copy);
                map[c] = copy;
            }
            for (int i = 0; i < st.childCount; i++) CloneTree(st.GetChild(i).gameObject, t, map);
            return go;
        }

        // Shallow copy of the fields declared below the engine's own classes; references into the cloned hierarchy are remapped.
        static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
        {
            // Every declared instance field is copied, public or private, serialized or not,
            // unlike Unity, whose clone copies only serialized fields.
            for (var type = src.GetType(); type != typeof(MonoBehaviour) && type != typeof(Behaviour) && type != typeof(Transform) && type != typeof(Component); type = type.BaseType)
                foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    f.SetValue(dst, Remap(f.GetValue(src), map));
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            Object mapped;
            if (value is Object && map.TryGetValue((Object)value, out mapped)) return mapped;
            var array = value as Array;
            if (array != null && typeof(Object).IsAssignableFrom(array.GetType().GetElementType()))
            {
                var copy = (Array)array.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            var list = value as IList;
            if (list != null && value.GetType().IsGenericType && typeof(Object).IsAssignableFrom(value.GetType().GetGenericArguments()[0]))
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Arrays and lists of non-engine values, and nested plain objects, come back as the
            // same instance, shared by original and clone; Unity's serialized copy gives the clone
            // its own, with engine references inside them remapped too.
            return value;
        }
    }
}
