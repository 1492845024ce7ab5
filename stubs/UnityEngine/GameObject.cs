// Stand-in for the engine: GameObject, with the members this project calls.
// Every GameObject is registered in the stand-in's scene (UnityEngine.StandIn.Player) and has a Transform from the start.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        internal bool keepOnLoad;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        internal GameObject(string name, bool rect)
        {
            this.name = name;
            tag = "Untagged";
            var t = rect ? new RectTransform() : new Transform();
            t.gameObject = this;
            components.Add(t);
            Player.Register(this);
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public int layer { get; set; }
        public string tag { get; set; }
        public bool activeSelf { get { return activeSelfValue; } }
        public bool activeInHierarchy
        {
            get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            if (value == activeSelfValue) return;
            bool was = activeInHierarchy;
            activeSelfValue = value;
            if (was && !activeInHierarchy) Player.Deactivate(this);
            else if (!was && activeInHierarchy) Player.Activate(this);
        }

        // With the mesh (a unit cube, or a cylinder of radius 0.5 and height 2), renderer and collider the engine gives it.
        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            var go = new GameObject(type.ToString());
            go.AddComponent<MeshFilter>().mesh = type == PrimitiveType.Cube ? Mesh.Cube() : Mesh.Cylinder();
            go.AddComponent<MeshRenderer>().material = new Material((Shader)null);
            if (type == PrimitiveType.Cube) go.AddComponent<BoxCollider>();
            else go.AddComponent<CapsuleCollider>();
            return go;
        }

        // Only active objects are found, as in the engine; "a/b" looks for b under any a, "/a/b" starts from a root.
        public static GameObject Find(string name)
        {
            bool fromRoot = name.StartsWith("/");
            var parts = name.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0) return null;
            string rest = string.Join("/", parts.Skip(1));
            foreach (var go in Player.AllGameObjects())
            {
                if (go.name != parts[0] || !go.activeInHierarchy || (fromRoot && go.transform.parent != null)) continue;
                var t = rest.Length == 0 ? go.transform : go.transform.Find(rest);
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }

        public T AddComponent<T>() { return (T)(object)AddComponent(typeof(T)); }

        // Honours [RequireComponent(typeof(X))] on the type and its bases, as the engine does.
        public Component AddComponent(Type type)
        {
            if (type == typeof(RectTransform)) return ToRectTransform();
            for (var t = type; t != null; t = t.BaseType)
                foreach (RequireComponent req in t.GetCustomAttributes(typeof(RequireComponent), false))
                    if (req.m_Type0 != null && GetComponent(req.m_Type0) == null) AddComponent(req.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchy) Player.Activate(c);
            return c;
        }

        // The engine turns the Transform into a RectTransform when a UI component needs one.
        RectTransform ToRectTransform()
        {
            var old = transform;
            if (old is RectTransform) return (RectTransform)old;
            var rt = new RectTransform();
            rt.gameObject = this;
            rt.TakeOver(old);
            components[0] = rt;
            old.destroyed = true;
            return rt;
        }

        public Component GetComponent(Type type)
        {
            foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        // By the component's type name (or a base type's), as Lua asks for it.
        public Component GetComponent(string type)
        {
            foreach (var c in components)
                for (Type t = c.GetType(); !c.destroyed && t != null; t = t.BaseType) if (t.Name == type) return c;
            return null;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public T GetComponentInChildren<T>(bool includeInactive) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<T>();
            Collect(this, includeInactive, found);
            return found.ToArray();
        }

        static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (var c in go.components) if (!c.destroyed && c is T) found.Add((T)(object)c);
            foreach (Transform child in go.transform) Collect(child.gameObject, includeInactive, found);
        }
    }
}
