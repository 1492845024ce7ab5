// Stand-in for the engine's player loop: the scene's objects, the messages it sends, coroutines, Invoke, end-of-frame Destroy and Time.
// Time is a fixed step: each frame advances Time.time by StepSeconds (deltaTime = StepSeconds); realtimeSinceStartup is real elapsed time.
// Step() runs one frame at once; Run() also sleeps so that a frame lasts at least StepSeconds of real time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine.StandIn
{
    public static class Player
    {
        class Invocation { public MonoBehaviour owner; public string method; public float at, repeat; }

        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invocations = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        static Stopwatch clock = Stopwatch.StartNew();
        internal static string sceneName = "Boot", pendingScene;
        internal static List<AsyncOperation> pendingSceneOps = new List<AsyncOperation>();

        /// <summary>Seconds each frame adds to Time.time.</summary>
        public static float StepSeconds = 1f / 30f;
        /// <summary>Set by Application.Quit(); ends Run.</summary>
        public static bool QuitRequested { get; private set; }
        /// <summary>Every address Application.OpenURL was given, in order.</summary>
        public static readonly List<string> OpenedUrls = new List<string>();
        /// <summary>The folder Resources.Load reads; by default the first "Resources" folder found walking up from the current directory or the program's folder.</summary>
        public static string ResourcesRoot { get { return resourcesRoot ?? (resourcesRoot = FindResources()); } set { resourcesRoot = value; } }
        static string resourcesRoot;

        static string FindResources()
        {
            foreach (var start in new[] { System.IO.Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var dir = new System.IO.DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (System.IO.Directory.Exists(System.IO.Path.Combine(dir.FullName, "Resources"))) return System.IO.Path.Combine(dir.FullName, "Resources");
            return null;
        }

        /// <summary>Clears the scene, coroutines, invokes, time, the device's input and the quit flag (for tests run one after another).</summary>
        public static void Reset()
        {
            foreach (var go in objects) { go.destroyed = true; foreach (var c in go.components) c.destroyed = true; }
            objects.Clear(); coroutines.Clear(); invocations.Clear(); doomed.Clear(); pendingSceneOps.Clear(); OpenedUrls.Clear();
            sceneName = "Boot"; pendingScene = null; QuitRequested = false;
            Time.time = 0; Time.deltaTime = 0; Time.frameCount = 0; Time.realtimeSinceStartup = 0;
            clock = Stopwatch.StartNew();
            Input.Reset();
        }

        internal static void Quit() { QuitRequested = true; }

        /// <summary>Runs frames until Application.Quit() or maxFrames (no limit when maxFrames &lt;= 0); returns the number of frames run.</summary>
        public static int Run(int maxFrames)
        {
            int n = 0;
            while (!QuitRequested && (maxFrames <= 0 || n < maxFrames))
            {
                var begin = clock.Elapsed.TotalSeconds;
                Step();
                n++;
                var rest = StepSeconds - (clock.Elapsed.TotalSeconds - begin);
                if (rest > 0 && !QuitRequested) Thread.Sleep(TimeSpan.FromSeconds(rest));
            }
            return n;
        }

        /// <summary>One frame: Input reads the device, then Start, Update, the video players, Invoke, coroutines, LateUpdate, the canvas update, rendering, end-of-frame coroutines, then what Destroy marked.</summary>
        public static void Step()
        {
            Time.frameCount++;
            Time.deltaTime = StepSeconds;
            Time.time += StepSeconds;
            Time.realtimeSinceStartup = (float)clock.Elapsed.TotalSeconds;
            Input.NextFrame();
            foreach (var b in Behaviours())
                if (!b.started && b.awoken && b.gameObject.activeInHierarchy && b.enabledValue)
                {
                    b.started = true;
                    var routine = Send(b, "Start") as IEnumerator;
                    if (routine != null) StartCoroutine(b, routine);
                }
            foreach (var b in Behaviours()) if (Live(b)) Send(b, "Update");
            foreach (var v in FindAll<Video.VideoPlayer>(false)) if (v.enabledValue && !v.destroyed) v.Frame();
            foreach (var call in invocations.ToArray())
            {
                if (call.at > Time.time || !invocations.Contains(call)) continue;
                if (call.repeat > 0) call.at += call.repeat; else invocations.Remove(call);
                if (call.owner.destroyed) invocations.Remove(call); else Send(call.owner, call.method);
            }
            RunCoroutines(false);
            foreach (var b in Behaviours()) if (Live(b)) Send(b, "LateUpdate");
            UpdateCanvases();
            Render();
            RunCoroutines(true);
            // Destroys marked this frame take effect only here, after rendering and after the
            // end-of-frame coroutines. The engine destroys before rendering, so OnRenderImage and
            // WaitForEndOfFrame coroutines here still see objects the engine would already have
            // removed.
            foreach (var d in doomed.ToArray()) if (d.Value <= Time.time) { doomed.Remove(d); DestroyNow(d.Key); }
            if (pendingScene != null)
            {
                foreach (var go in AllGameObjects()) if (go.transform.parent == null && !go.keepOnLoad) DestroyNow(go);
                sceneName = pendingScene; pendingScene = null;
                foreach (var op in pendingSceneOps) op.done = true;
                pendingSceneOps.Clear();
            }
        }

        // The canvas update, before rendering: each active, enabled graphic marked dirty rebuilds its mesh.
        static void UpdateCanvases()
        {
            foreach (var g in FindAll<UI.Graphic>(false))
                if (g.enabledValue && !g.destroyed)
                {
                    try { g.Rebuild(); }
                    catch (Exception e) { Debug.LogException(e); }
                }
        }

        // Each enabled camera renders: the enabled components on its object that have OnRenderImage are asked for
        // the image in turn, each one's destination the next one's source (render textures of the screen's size),
        // the last one's null (the screen).
        static void Render()
        {
            foreach (var cam in FindAll<Camera>(false).Where(c => c.enabledValue && !c.destroyed))
            {
                var effects = cam.gameObject.components.OfType<MonoBehaviour>().Where(b => Live(b) && FindMethod(b.GetType(), "OnRenderImage") != null).ToList();
                // The first effect's source is a new render texture that nothing has drawn into,
                // where the engine passes the camera's rendered image.
                var source = new RenderTexture(Screen.width, Screen.height, 24);
                for (int i = 0; i < effects.Count; i++)
                {
                    var destination = i == effects.Count - 1 ? null : new RenderTexture(Screen.width, Screen.height, 24);
                    Send(effects[i], "OnRenderImage", source, destination);
                    source = destination;
                }
            }
        }

        static bool Live(MonoBehaviour b) { return b.started && !b.destroyed && b.enabledValue && b.gameObject.activeInHierarchy; }
        static List<MonoBehaviour> Behaviours() { return AllGameObjects().SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList(); }

        /// <summary>Sends a message (e.g. OnApplicationPause with true) to every enabled behaviour of every active object.</summary>
        public static void SendToAll(string message, params object[] args)
        {
            foreach (var b in Behaviours()) if (!b.destroyed && b.enabledValue && b.gameObject.activeInHierarchy) Send(b, message, args);
        }

        // Messages are found by name, private or public, on the type or its bases, as the engine does.
        internal static MethodInfo FindMethod(Type type, string name)
        {
            MethodInfo m;
            string key = type.FullName + ":" + name;
            if (messages.TryGetValue(key, out m)) return m;
            for (var t = type; t != null && m == null; t = t.BaseType)
                m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
            return messages[key] = m;
        }

        internal static object Send(Component c, string message, params object[] args)
        {
            if (!(c is MonoBehaviour)) return null;
            var m = FindMethod(c.GetType(), message);
            if (m == null) return null;
            try { return m.Invoke(c, m.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        // --- the scene ---
        internal static void Register(GameObject go) { objects.Add(go); }
        internal static GameObject[] AllGameObjects() { return objects.ToArray(); }
        internal static void MoveRoot(GameObject go, bool first) { objects.Remove(go); if (first) objects.Insert(0, go); else objects.Add(go); }

        internal static List<T> FindAll<T>(bool includeInactive)
        {
            var found = new List<T>();
            foreach (var go in objects)
            {
                if (!includeInactive && !go.activeInHierarchy) continue;
                if (go is T) found.Add((T)(object)go);
                foreach (var c in go.components) if (c is T) found.Add((T)(object)c);
            }
            return found;
        }

        static IEnumerable<GameObject> Tree(GameObject go)
        {
            yield return go;
            foreach (Transform child in go.transform) foreach (var g in Tree(child.gameObject)) yield return g;
        }

        // Awake (once) and OnEnable for the components of every active object under go.
        internal static void Activate(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (var c in go.components.ToArray()) Activate(c);
            foreach (Transform child in go.transform) Activate(child.gameObject);
        }

        internal static void Activate(Component c)
        {
            if (!c.awoken) { c.awoken = true; Send(c, "Awake"); }
            var b = c as Behaviour;
            if (b == null || !b.enabledValue || c.onEnableCalled || c.destroyed || !c.gameObject.activeInHierarchy) return;
            c.onEnableCalled = true;
            Send(c, "OnEnable");
        }

        // OnDisable for the components under go, and the end of their coroutines.
        internal static void Deactivate(GameObject go)
        {
            foreach (var g in Tree(go).ToList())
                foreach (var c in g.components.ToArray())
                {
                    Deactivate(c);
                    coroutines.RemoveAll(co => co.owner == c);
                }
        }

        internal static void Deactivate(Component c)
        {
            if (!c.onEnableCalled) return;
            c.onEnableCalled = false;
            Send(c, "OnDisable");
        }

        internal static void MarkDestroy(Object obj, float delay)
        {
            if ((object)obj != null) doomed.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
        }

        internal static void DestroyNow(Object obj)
        {
            if ((object)obj == null || obj.destroyed) return;
            var go = obj as GameObject;
            var comp = obj as Component;
            if (go != null)
            {
                Deactivate(go);
                foreach (var g in Tree(go).ToList())
                {
                    foreach (var c in g.components.ToArray()) DestroyComponent(c);
                    g.destroyed = true;
                    objects.Remove(g);
                }
                go.transform.Detach();
            }
            else if (comp is Transform) Debug.LogError("Can't destroy Transform component of '" + comp.name + "'. Destroy the GameObject instead.");
            else if (comp != null) { Deactivate(comp); DestroyComponent(comp); comp.gameObject.components.Remove(comp); }
            else obj.destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.awoken) Send(c, "OnDestroy");
            c.destroyed = true;
            coroutines.RemoveAll(co => co.owner == c);
            invocations.RemoveAll(i => i.owner == c);
        }

        // --- Invoke ---
        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float repeat)
        {
            invocations.Add(new Invocation { owner = owner, method = method, at = Time.time + delay, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour owner, string method)
        {
            invocations.RemoveAll(i => i.owner == owner && i.method == method);
        }

        // --- coroutines ---
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        internal static void StopCoroutine(MonoBehaviour owner, object routine)
        {
            foreach (var co in coroutines.Where(x => x.owner == owner && (x == routine || x.routine == routine)).ToList()) { co.done = true; coroutines.Remove(co); }
        }

        static void Advance(Coroutine co)
        {
            bool more;
            try { more = co.routine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more) { co.done = true; coroutines.Remove(co); return; }
            var y = co.routine.Current;
            if (y is IEnumerator) y = StartCoroutine(co.owner, (IEnumerator)y) ?? new Coroutine { done = true };
            if (y is WaitForSeconds) co.resumeAt = Time.time + ((WaitForSeconds)y).seconds;
            co.wait = y;
            co.yieldFrame = Time.frameCount;
        }

        static void RunCoroutines(bool endOfFrame)
        {
            foreach (var co in coroutines.ToArray())
                if (!co.done && coroutines.Contains(co) && Ready(co, endOfFrame)) Advance(co);
        }

        static bool Ready(Coroutine co, bool endOfFrame)
        {
            var y = co.wait;
            if (y is WaitForEndOfFrame) return endOfFrame;
            if (endOfFrame || co.yieldFrame == Time.frameCount) return false;
            if (y is WaitForSeconds) return Time.time >= co.resumeAt;
            if (y is Coroutine) return ((Coroutine)y).done;
            if (y is AsyncOperation) return ((AsyncOperation)y).isDone;
            if (y is WWW) return ((WWW)y).isDone;
            if (y == null) return true;
            var p = y.GetType().GetProperty("keepWaiting");
            if (p != null && p.PropertyType == typeof(bool)) return !(bool)p.GetValue(y);
            p = y.GetType().GetProperty("isDone");
            if (p != null && p.PropertyType == typeof(bool)) return (bool)p.GetValue(y);
            return true;
        }
    }
}
