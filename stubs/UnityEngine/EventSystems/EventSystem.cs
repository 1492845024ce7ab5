// Stand-in for the engine: EventSystem, with its input module folded in. In its Update (the current one only) it sends
// the pointer state of Input to the UI: each touch (pointerId its fingerId), or with no touch each mouse button (ids -1,
// -2, -3 for left, right, middle) at mousePosition. The object under a pointer is the topmost active RectTransform whose
// rect holds the point (screen pixels, as on a screen-space overlay canvas; last drawn is topmost: later sibling, deeper
// child); each event goes to the first object up from there with an enabled handler, as the engine's module sends it:
// down, up (to the object pressed), click (when released over the object pressed), begin drag once the pointer has
// moved pixelDragThreshold from where it was pressed, drag while it moves, end drag on release.
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        class Pointer
        {
            public PointerEventData data;
            public GameObject press, drag;
            public bool dragging, eligibleForClick;
        }

        static readonly List<EventSystem> systems = new List<EventSystem>();
        readonly Dictionary<int, Pointer> pointers = new Dictionary<int, Pointer>();

        public int pixelDragThreshold = 10;

        // The first enabled one.
        public static EventSystem current
        {
            get { systems.RemoveAll(s => s == null); return systems.Count > 0 ? systems[0] : null; }
        }

        protected override void OnEnable() { systems.Add(this); }
        protected override void OnDisable() { systems.Remove(this); pointers.Clear(); }

        void Update()
        {
            if (current != this) return;
            if (Input.touchCount > 0)
            {
                foreach (var touch in Input.touches)
                    Process(touch.fingerId, PointerEventData.InputButton.Left, touch.position,
                        touch.phase == TouchPhase.Began, touch.phase == TouchPhase.Ended);
                return;
            }
            for (int button = 0; button < 3; button++)
                Process(-1 - button, (PointerEventData.InputButton)button, Input.mousePosition,
                    Input.GetMouseButtonDown(button), Input.GetMouseButtonUp(button));
        }

        void Process(int id, PointerEventData.InputButton button, Vector2 position, bool pressed, bool released)
        {
            Pointer p;
            if (!pointers.TryGetValue(id, out p))
                pointers[id] = p = new Pointer { data = new PointerEventData { pointerId = id, button = button, position = position } };
            var e = p.data;
            e.delta = pressed ? Vector2.zero : position - e.position;
            e.position = position;
            if (pressed)
            {
                var over = Under(position);
                e.pressPosition = position;
                p.eligibleForClick = true;
                p.dragging = false;
                p.press = ExecuteHierarchy<IPointerDownHandler>(over, h => h.OnPointerDown(e)) ?? Handler<IPointerClickHandler>(over);
                p.drag = Handler<IDragHandler>(over);
            }
            if (released)
            {
                Execute<IPointerUpHandler>(p.press, h => h.OnPointerUp(e));
                if (p.press != null && p.eligibleForClick && p.press == Handler<IPointerClickHandler>(Under(position)))
                    Execute<IPointerClickHandler>(p.press, h => h.OnPointerClick(e));
                if (p.dragging) Execute<IEndDragHandler>(p.drag, h => h.OnEndDrag(e));
                p.press = p.drag = null;
                p.dragging = p.eligibleForClick = false;
                if (id >= 0) pointers.Remove(id);
                return;
            }
            if (p.drag == null || e.delta == Vector2.zero) return;
            if (!p.dragging && (e.pressPosition - position).sqrMagnitude >= pixelDragThreshold * pixelDragThreshold)
            {
                Execute<IBeginDragHandler>(p.drag, h => h.OnBeginDrag(e));
                p.dragging = true;
            }
            if (!p.dragging) return;
            if (p.press != p.drag)
            {
                Execute<IPointerUpHandler>(p.press, h => h.OnPointerUp(e));
                p.eligibleForClick = false;
                p.press = null;
            }
            Execute<IDragHandler>(p.drag, h => h.OnDrag(e));
        }

        // The topmost active RectTransform holding the screen point.
        static GameObject Under(Vector2 point)
        {
            GameObject top = null;
            foreach (var go in Player.AllGameObjects())
                if (go.transform.parent == null) Hit(go.transform, point, ref top);
            return top;
        }

        static void Hit(Transform t, Vector2 point, ref GameObject top)
        {
            if (!t.gameObject.activeSelf) return;
            var rt = t as RectTransform;
            Vector2 local;
            if (rt != null && RectTransformUtility.ScreenPointToLocalPointInRectangle(rt, point, null, out local))
            {
                var r = rt.rect;
                if (local.x >= r.x && local.x < r.x + r.width && local.y >= r.y && local.y < r.y + r.height) top = t.gameObject;
            }
            foreach (Transform child in t) Hit(child, point, ref top);
        }

        // The components of go that take T: enabled behaviours, or other components.
        static List<T> Handlers<T>(GameObject go)
        {
            var found = new List<T>();
            if (go == null) return found;
            foreach (var c in go.components)
            {
                var b = c as Behaviour;
                if (c is T && !c.destroyed && (b == null || b.enabledValue)) found.Add((T)(object)c);
            }
            return found;
        }

        // A handler that throws is logged and the others go on, as in the engine.
        static void Execute<T>(GameObject go, Action<T> send)
        {
            foreach (var h in Handlers<T>(go))
                try { send(h); }
                catch (Exception ex) { Debug.LogException(ex); }
        }

        // The first object from go up its parents that handles T.
        static GameObject Handler<T>(GameObject go)
        {
            for (var t = go == null ? null : go.transform; t != null; t = t.parent)
                if (Handlers<T>(t.gameObject).Count > 0) return t.gameObject;
            return null;
        }

        static GameObject ExecuteHierarchy<T>(GameObject go, Action<T> send)
        {
            var target = Handler<T>(go);
            Execute(target, send);
            return target;
        }
    }
}
