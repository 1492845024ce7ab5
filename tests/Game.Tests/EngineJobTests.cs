/*
 * Each test resets Player, builds the few objects a project routine needs and checks the routine's
 * result against what the engine computes for that scene. The checks cover camera projection for
 * head UI and screen picking, canvas layout for vertical text and material properties for weapon
 * colours. They also cover primitive colliders and renderer bounds for a hit zone, and Animation
 * or Animator state for the character controller.
 */
using System.Linq;
using System.Reflection;
using Effector;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

// Jobs of the project's own code that rest on what the engine computes: projection, UI hits, text
// layout, material properties, primitives and animation state. The screen is 1920 x 1080.
public class EngineJobTests
{
    /// <summary>
    /// Default rotation, so the camera looks along +z.
    /// </summary>
    static Camera NewCamera(string name, Vector3 position)
    {
        var camera = new GameObject(name).AddComponent<Camera>();
        camera.transform.position = position;
        return camera;
    }

    [Fact]
    public void HeadUiFollowsTheWorldPointThroughBothCamerasAndHidesBehindTheMainCamera()
    {
        Player.Reset();
        Screen.width = 1920;
        Screen.height = 1080;
        var main = NewCamera("main", new Vector3(0, 0, -10));
        var ui = NewCamera("ui", Vector3.zero);
        // Orthographic, so screen points map linearly onto its view.
        ui.orthographic = true;
        var label = new GameObject("label");

        // (1, 2, 0) is 10 ahead of the main camera: screen (1053.5, 727.1); the UI camera (size 5)
        // puts that screen point at (0.866, 1.732).
        Utils.CameraUtils.SetUIPositionByWorldPosition(label.transform, 1, 2, 0, main, ui, 0f);
        Assert.True(label.activeSelf);
        Assert.True(Vector3.Distance(new Vector3(0.866f, 1.732f, 0), label.transform.position) < 1e-3f);

        // z = −20 lies behind the main camera at z = −10, and the label is hidden.
        Utils.CameraUtils.SetUIPositionByWorldPosition(label.transform, 1, 2, -20, main, ui, 0f);
        Assert.False(label.activeSelf);
    }

    [Fact]
    public void ScreenToWorldHitsThePrimitiveCubeUnderTheScreenPoint()
    {
        Player.Reset();
        Screen.width = 1920;
        Screen.height = 1080;
        NewCamera("main", new Vector3(0, 0, -10)).tag = "MainCamera";
        // A unit cube at the origin, so its near face lies at z = −0.5.
        GameObject.CreatePrimitive(PrimitiveType.Cube).transform.position = new Vector3(0, 0, 0);

        // The centre's ray runs along forward onto the cube's near face; a corner's misses it.
        Assert.True(Vector3.Distance(new Vector3(0, 0, -0.5f), Utils.UnityUtils.ScreenToWorld(new Vector2(960, 540))) < 1e-4f);
        // A miss comes back as Vector3.zero.
        Assert.Equal(Vector3.zero, Utils.UnityUtils.ScreenToWorld(new Vector2(10, 10)));
    }

    [Fact]
    public void VerticalTextSetsItsCharactersInAColumnFromTheTopRight()
    {
        Player.Reset();
        var go = new GameObject("vertical");
        go.AddComponent<RectTransform>().sizeDelta = new Vector2(100, 42);
        var vertical = go.AddComponent<VerticalText>();
        vertical.font = new Font();
        vertical.text = "abcd";

        // The frame's canvas update lays it out: three 14 px characters fill the 42 px column; "d"
        // starts the next one to the left. The text's last, empty quad follows.
        Player.Step();
        var vertices = vertical.canvasMesh.vertices;
        // Four characters plus the trailing empty quad: 5 × 4 = 20 vertices.
        Assert.Equal(20, vertices.Length);
        // The first vertex of each of the four character quads.
        var corners = Enumerable.Range(0, 4).Select(i => vertices[i * 4]).ToArray();
        // The column holds 42 / 14 = 3 characters from 21 down in steps of 14, and d starts back
        // at 21, 14 to the left, one character width.
        Assert.Equal(new[] { -36f, -36f, -36f, -50f }, corners.Select(p => p.x));
        Assert.Equal(new[] { 21f, 7f, -7f, 21f }, corners.Select(p => p.y));
    }

    [Fact]
    public void WeaponColoursComeBackAfterATint()
    {
        Player.Reset();
        var weapon = GameObject.CreatePrimitive(PrimitiveType.Cube);
        weapon.name = "weapon";
        var material = weapon.GetComponent<MeshRenderer>().material;
        material.SetColor("_RimColor", Color.white);
        material.SetFloat("_RimPower", 2f);
        var root = new GameObject("sword");
        weapon.transform.SetParent(root.transform, false);
        new GameObject("effect").transform.SetParent(root.transform, false);
        // Added after white and 2 are set, and those are the values the reset brings back, so the
        // component keeps the colours present when it is added.
        var info = root.AddComponent<PartWeaponColorInfo>();

        material.SetColor("_RimColor", Color.red);
        material.SetFloat("_RimPower", 5f);
        info.ResetWeaponColorInfo();

        Assert.Equal(Color.white, material.GetColor("_RimColor"));
        Assert.Equal(2f, material.GetFloat("_RimPower"));
        // The reset does not add a _ScrollColor property to the material.
        Assert.False(material.HasProperty("_ScrollColor"));
    }

    [Fact]
    public void TargetShowsItsPrimitiveZoneAsSetAndHitsDefendersByTheirRendererBounds()
    {
        Player.Reset();
        var cutscene = new GameObject("cutscene");
        cutscene.AddComponent<CinemaDirector.Cutscene>();
        var group = new GameObject("group");
        group.transform.SetParent(cutscene.transform, false);
        var trackGroup = group.AddComponent<EffectorTrackGroup>();
        var actor = new GameObject("actor");
        trackGroup.Actor = actor.transform;
        var target = (PlayTarget)ItemFactory.CreateAction(null, typeof(PlayTarget), trackGroup);
        target.hitZoneType = HitZoneType.Cube;
        target.cubeXLength = 2f;
        target.cubeZLength = 2f;
        target.topHeight = 2f;
        var defenders = new GameObject("defencersContainer");
        var hero = GameObject.CreatePrimitive(PrimitiveType.Cube);
        hero.layer = LayerMask.NameToLayer("Hero");
        hero.transform.SetParent(defenders.transform, false);
        var other = GameObject.CreatePrimitive(PrimitiveType.Cylinder);
        other.transform.SetParent(defenders.transform, false);
        // Only the cube is in the Hero layer; the cylinder stands at x 5, beyond the 2 × 2 zone
        // around the origin.
        other.transform.position = new Vector3(5, 0, 0);
        // ShowHitZone is static; the finally sets it back to true whatever the test does.
        Settings.ShowHitZone = false;
        try
        {
            target.Trigger(actor);
            target.UpdateTime(actor, 0.1f, 0.1f);

            var zone = Enumerable.Range(0, group.transform.childCount).Select(group.transform.GetChild).Single(t => t.GetComponent<CinemaDirector.TimelineTrack>() == null);
            // With the zone hidden, its renderer is off but its BoxCollider remains.
            Assert.False(zone.GetComponent<MeshRenderer>().enabled);
            Assert.IsType<BoxCollider>(zone.GetComponent<Collider>());
            Assert.Equal(new[] { hero }, target.GetHitInfoDic().Keys.ToArray());
        }
        finally
        {
            Settings.ShowHitZone = true;
        }
    }

    [Fact]
    public void CharacterRunsAndStandsByItsAnimationOrAnimatorState()
    {
        Player.Reset();
        var stickGo = new GameObject("stick");
        stickGo.AddComponent<RectTransform>();
        var stick = stickGo.AddComponent<RpgJoystick>();
        var hero = new GameObject("hero");
        var animation = hero.AddComponent<Animation>();
        animation.AddClip(new AnimationClip(), "run");
        animation.AddClip(new AnimationClip(), "Stand01");
        var controller = new GameObject("controller").AddComponent<RpgCharacterController>();
        controller.Player = hero.transform;
        controller.Joystick = stick;
        controller.AttachedCamera = NewCamera("main", Vector3.zero);
        // One frame runs after the controller is wired to the hero, the joystick and the camera,
        // before any input.
        Player.Step();
        var drag = new PointerEventData { position = new Vector2(50, 0) };

        ((IDragHandler)stick).OnDrag(drag);
        Assert.True(animation.IsPlaying("run"));
        ((IPointerUpHandler)stick).OnPointerUp(drag);
        Assert.True(animation.IsPlaying("Stand01"));

        // With an Animator, the run trigger fires only when the run state is not playing.
        var animator = hero.AddComponent<Animator>();
        var triggers = (System.Collections.Generic.HashSet<string>)typeof(Animator).GetField("m_Triggers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(animator);
        ((IDragHandler)stick).OnDrag(drag);
        Assert.Contains("run", triggers);
        // Clearing the trigger and playing the run state means the next drag finds run already
        // playing and sets no trigger.
        animator.ResetTrigger("run");
        animator.Play("run");
        ((IDragHandler)stick).OnDrag(drag);
        Assert.DoesNotContain("run", triggers);
        ((IPointerUpHandler)stick).OnPointerUp(drag);
        // Releasing the stick with an Animator present sets idle.
        Assert.Contains("idle", triggers);
    }
}
