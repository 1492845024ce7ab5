// Stand-in for the engine: Input, with the members this project calls.
// Holds the device's state as its caller (a test, Lua) sets it: SetKey, SetMouseButton, mousePosition, SetAxis, SetTouch
// and LiftTouch. Each frame starts by reading the keys, buttons and fingers (UnityEngine.StandIn.Player.Step), as the
// engine reads the device: GetKeyDown/GetKeyUp and GetMouseButtonDown/Up answer the frame the state changed; a touch is
// Began the frame its finger is first read, Moved when its position changed since the last frame (deltaPosition the
// change), Stationary otherwise, and Ended the frame after its finger lifted. mousePosition and the axes answer what
// was last set.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Input
    {
        // What the device holds now...
        static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
        static readonly HashSet<int> buttonsHeld = new HashSet<int>();
        static readonly List<Touch> fingers = new List<Touch>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        // ... and what this frame and the last one read from it.
        static HashSet<KeyCode> keys = new HashSet<KeyCode>(), lastKeys = new HashSet<KeyCode>();
        static HashSet<int> buttons = new HashSet<int>(), lastButtons = new HashSet<int>();
        static Touch[] frameTouches = new Touch[0];

        public static void SetKey(KeyCode key, bool down) { if (down) keysHeld.Add(key); else keysHeld.Remove(key); }
        public static void SetMouseButton(int button, bool down) { if (down) buttonsHeld.Add(button); else buttonsHeld.Remove(button); }
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
        // A finger on the screen at position (put down, or moved when it is already down).
        public static void SetTouch(int fingerId, Vector2 position)
        {
            int i = fingers.FindIndex(f => f.fingerId == fingerId);
            var touch = new Touch { fingerId = fingerId, position = position };
            if (i < 0) fingers.Add(touch); else fingers[i] = touch;
        }
        public static void LiftTouch(int fingerId) { fingers.RemoveAll(f => f.fingerId == fingerId); }

        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !lastKeys.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !keys.Contains(key) && lastKeys.Contains(key); }
        public static bool GetMouseButton(int button) { return buttons.Contains(button); }
        public static bool GetMouseButtonDown(int button) { return buttons.Contains(button) && !lastButtons.Contains(button); }
        public static bool GetMouseButtonUp(int button) { return !buttons.Contains(button) && lastButtons.Contains(button); }
        public static Vector3 mousePosition { get; set; }
        public static float GetAxis(string axisName) { float v; return axes.TryGetValue(axisName, out v) ? v : 0f; }
        // A new array each call, as the engine gives.
        public static Touch[] touches { get { return (Touch[])frameTouches.Clone(); } }
        public static int touchCount { get { return frameTouches.Length; } }
        public static Touch GetTouch(int index) { return frameTouches[index]; }

        // The start of a frame: reads the keys, buttons and fingers.
        internal static void NextFrame()
        {
            lastKeys = keys; keys = new HashSet<KeyCode>(keysHeld);
            lastButtons = buttons; buttons = new HashSet<int>(buttonsHeld);
            var now = new List<Touch>();
            foreach (var was in frameTouches)
            {
                if (was.phase == TouchPhase.Ended) continue;
                int i = fingers.FindIndex(f => f.fingerId == was.fingerId);
                var at = i < 0 ? was.position : fingers[i].position;
                now.Add(new Touch
                {
                    fingerId = was.fingerId, position = at, deltaPosition = at - was.position,
                    phase = i < 0 ? TouchPhase.Ended : at == was.position ? TouchPhase.Stationary : TouchPhase.Moved
                });
            }
            foreach (var f in fingers)
                if (!now.Exists(t => t.fingerId == f.fingerId)) now.Add(new Touch { fingerId = f.fingerId, position = f.position, phase = TouchPhase.Began });
            frameTouches = now.ToArray();
        }

        internal static void Reset()
        {
            keysHeld.Clear(); buttonsHeld.Clear(); fingers.Clear(); axes.Clear();
            keys.Clear(); lastKeys.Clear(); buttons.Clear(); lastButtons.Clear();
            frameTouches = new Touch[0];
            mousePosition = Vector3.zero;
        }
    }
}
