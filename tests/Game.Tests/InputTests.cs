using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using SLua;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using Xunit;

// The project's classes fed by the device (Input, set between frames as a player's hands would) and by the
// pointer events the scene's event system sends from it. The screen is 1920 x 1080.
public class InputTests : IDisposable
{
    readonly LuaSvr svr = new LuaSvr();

    public InputTests()
    {
        Player.Reset();
        new GameObject("EventSystem").AddComponent<EventSystem>();
    }

    public void Dispose()
    {
        Player.Reset();
        svr.luaState.Dispose();
    }

    static void Frames(int n)
    {
        for (int i = 0; i < n; i++) Player.Step();
    }

    // A UI object of that size centred on the screen point (x, y), as on a screen-space overlay canvas.
    static GameObject Panel(string name, float x, float y, float width, float height, Transform parent = null)
    {
        var rt = new GameObject(name).AddComponent<RectTransform>();
        if (parent != null) rt.SetParent(parent, false);
        rt.sizeDelta = new Vector2(width, height);
        rt.position = new Vector3(x, y, 0);
        rt.anchoredPosition = new Vector2(x, y);
        return rt.gameObject;
    }

    static void Touch(int finger, float x, float y)
    {
        Input.SetTouch(finger, new Vector2(x, y));
    }

    [Fact]
    public void PinchOnAZoomTriggerReportsHowFarTheFingersSpread()
    {
        var zoom = Panel("zoom", 300, 300, 400, 400).AddComponent<ZoomTrigger>();
        var pinches = new List<float>();
        zoom.zoomHandler = pinches.Add;
        Touch(0, 250, 300); Touch(1, 350, 300); Frames(1);
        Touch(0, 235, 300); Touch(1, 365, 300); Frames(1);
        Touch(0, 220, 300); Touch(1, 380, 300); Frames(1);
        Touch(0, 225, 300); Touch(1, 375, 300); Frames(1);
        Input.LiftTouch(0); Input.LiftTouch(1); Frames(1);
        Assert.Equal(new[] { 30f, 30f, -10f }, pinches);
        Assert.Equal(0, zoom.GetPointersCount());
    }

    // RpgCharacterController reads its joystick's drags and RpgCameraController the touches; both sit on the
    // rig of the hero's scene, with the joystick on its canvas.
    [Fact]
    public void JoystickFingerWalksTheHeroWhileAnotherTurnsTheCameraAndTwoPinch()
    {
        Screen.dpi = 180;
        try
        {
            var stick = Panel("stick", 200, 200, 300, 300).AddComponent<RpgJoystick>();
            var rig = new GameObject("rig");
            var walker = rig.AddComponent<RpgCharacterController>();
            var view = rig.AddComponent<RpgCameraController>();
            var hero = new GameObject("hero").transform;
            walker.Player = hero;
            walker.AttachedCamera = new GameObject("camera").AddComponent<Camera>();
            walker.Joystick = stick;
            Frames(1);

            // Finger 0 pushes the stick up: the hero walks away from the camera (+z), 4 a second.
            Touch(0, 200, 200); Frames(1);
            Touch(0, 200, 260); Frames(15);
            Assert.True(stick.IsUsing);
            Assert.Equal(2f, hero.position.z, 3);
            // Finger 1 swipes 90 px right: 90 / 180 dpi * 360 turns the camera half round; the stick's finger
            // turns nothing. Held up, the stick now walks the hero back towards -z.
            Touch(1, 1200, 500); Frames(1);
            Touch(1, 1290, 500); Frames(1);
            Assert.Equal(180f, view.CurrentRotationY);
            Frames(17);
            Assert.True(Vector3.Distance(new Vector3(0, 0, -1), hero.forward) < 1e-4f);
            Assert.Equal(0f, hero.position.z, 3);
            Input.LiftTouch(0); Input.LiftTouch(1); Frames(2);
            Assert.False(walker.IsMoving);

            // Two fingers spread 40 apart with no stick held: the camera comes in 20, down to its least 2.
            Touch(0, 800, 500); Touch(1, 1000, 500); Frames(1);
            Touch(0, 780, 500); Touch(1, 1020, 500); Frames(1);
            Assert.Equal(2f, view.CurrentDistance);
            Assert.Equal(0.8f, view.CurrentHeight, 4);
        }
        finally
        {
            Screen.dpi = 0;
        }
    }

    // PlayerController, as the Android player runs it: keys turn the hero from the camera rig's yaw, the wheel
    // moves the rig's child, a finger on the left half walks the hero, and two fingers pinched together move the
    // main camera back.
    [Fact]
    public void PlayerControllerTurnsByKeysZoomsByTheWheelAndWalksByATouch()
    {
        var rig = new GameObject("CameraPoint");
        rig.transform.eulerAngles = new Vector3(0, 30, 0);
        var lens = new GameObject("lens").transform;
        lens.SetParent(rig.transform, false);
        var hero = new GameObject("hero");
        hero.AddComponent<CharacterController>();
        hero.AddComponent<PlayerController>();

        Input.SetKey(KeyCode.W, true); Input.SetKey(KeyCode.D, true); Frames(1);
        Assert.Equal(75f, hero.transform.eulerAngles.y, 3);
        Input.SetKey(KeyCode.W, false); Frames(1);
        Assert.Equal(120f, hero.transform.eulerAngles.y, 3);
        Input.SetKey(KeyCode.D, false);
        Input.SetAxis("Mouse ScrollWheel", -0.1f); Frames(2);
        Input.SetAxis("Mouse ScrollWheel", 0f); Frames(1);
        Assert.Equal(2f, lens.localPosition.z, 3);
        Assert.True(hero.transform.position == Vector3.zero);

        // Down, pushed up (moved), held (stationary): two frames' walk at 10 a second, facing the rig's yaw.
        Touch(0, 300, 500); Frames(1);
        Touch(0, 300, 600); Frames(2);
        Input.LiftTouch(0); Frames(2);
        Assert.Equal(30f, hero.transform.eulerAngles.y, 3);
        Assert.True(Vector3.Distance(Quaternion.Euler(0, 30, 0) * new Vector3(0, 0, 20f / 30f), hero.transform.position) < 1e-4f);

        // Two fingers pinched together move the main camera back a step.
        var eye = new GameObject("eye") { tag = "MainCamera" }.AddComponent<Camera>();
        Touch(0, 1200, 500); Touch(1, 1400, 500); Frames(1);
        Touch(0, 1250, 500); Touch(1, 1350, 500); Frames(1);
        Assert.Equal(-1f, eye.transform.position.z, 3);
    }

    // Lua feeds the device through Input's binder: a mouse drag on a Joystick, then a tap on a UsualEmoticon.
    [Fact]
    public void LuaDragsAJoystickWithTheMouseAndTapsAnEmoticon()
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        var regs = new List<Action<IntPtr>>(BindUnityUI.GetBindList())
            { Lua_Joystick.reg, Lua_UsualEmoticon.reg, Lua_UnityEngine_Input.reg, Lua_UnityEngine_Vector2.reg, Lua_UnityEngine_Vector3.reg };
        foreach (var reg in regs) reg(svr.luaState.L);
        var stick = Panel("stick", 1500, 300, 300, 300).AddComponent<RpgJoystick>();
        var emoticon = Panel("emoticon", 900, 800, 100, 100).AddComponent<UsualEmoticon>();
        ((LuaFunction)svr.luaState.doString(@"return function(stick, emoticon)
            Input, V2, V3 = UnityEngine.Input, UnityEngine.Vector2, UnityEngine.Vector3
            log = {}
            stick.Drag = {'+=', function(dir) log[#log + 1] = string.format('drag %.1f,%.1f', dir.x, dir.y) end}
            stick.DragEnd = {'+=', function() log[#log + 1] = 'end' end}
            emoticon.pointerDownHandler = function(e) log[#log + 1] = string.format('down %d at %.0f,%.0f', e.pointerId, e.position.x, e.position.y) end
            emoticon.pointerUpHandler = function(e) log[#log + 1] = 'up' end
        end")).call(stick, emoticon);
        foreach (var frame in new[] {
            "Input.mousePosition = V3(1500, 300, 0); Input.SetMouseButton(0, true)",
            "Input.mousePosition = V3(1530, 340, 0)",
            "Input.mousePosition = V3(1400, 300, 0)",
            "Input.SetMouseButton(0, false)",
            "Input.SetTouch(3, V2(920, 790))",
            "Input.LiftTouch(3)" })
        {
            svr.luaState.doString(frame);
            Player.Step();
        }
        Assert.Equal("drag 0.6,0.8 drag -1.0,0.0 end down 3 at 920,790 up", svr.luaState.doString("return table.concat(log, ' ')"));
    }

    // The hit: the topmost active object under the pointer (a later root over an earlier one, a child over its
    // parent), then up its parents to the first that handles the event.
    [Fact]
    public void APointerGoesToTheTopmostObjectUnderItThenUpToItsHandler()
    {
        var emoticon = Panel("emoticon", 500, 500, 200, 200).AddComponent<UsualEmoticon>();
        Panel("face", 450, 500, 50, 50, emoticon.transform);
        var cover = Panel("cover", 650, 500, 200, 200).AddComponent<PointerClickTrigger>();
        var seen = new List<string>();
        emoticon.pointerDownHandler = e => seen.Add("emoticon down");
        cover.onPointerClickHandler.AddListener(e => seen.Add("cover click"));

        Touch(0, 450, 500); Frames(1);
        Input.LiftTouch(0); Frames(1);
        Touch(0, 580, 500); Frames(1);
        Input.LiftTouch(0); Frames(1);
        cover.gameObject.SetActive(false);
        Touch(0, 580, 500); Frames(1);
        Input.LiftTouch(0); Frames(1);
        Assert.Equal(new[] { "emoticon down", "cover click", "emoticon down" }, seen);
    }

    // GetKeyUp answers only the frame the key is let go: holding J three frames and releasing it fires TestAnimator's
    // die trigger once.
    [Fact]
    public void AKeyIsUpOnlyTheFrameItIsReleased()
    {
        var model = new GameObject("model");
        var animator = model.AddComponent<Animator>();
        new GameObject("test").AddComponent<TestAnimator>().Model = model;
        var triggers = (HashSet<string>)typeof(Animator).GetField("m_Triggers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(animator);
        var fired = new List<int>();
        Input.SetKey(KeyCode.J, true);
        for (int frame = 1; frame <= 6; frame++)
        {
            if (frame == 4) Input.SetKey(KeyCode.J, false);
            Frames(1);
            if (triggers.Remove("die")) fired.Add(frame);
        }
        Assert.Equal(new[] { 4 }, fired);
    }
}
