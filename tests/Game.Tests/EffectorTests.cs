/*
 * Tests the effect editor's actions on a cutscene timeline. Each test builds a Cutscene with one
 * EffectorTrackGroup and an actor through Timeline, and creates actions through the editor's
 * factory with Add. It then drives them by hand (Trigger, UpdateTime, SetTime, End) or lets the
 * Cutscene play them under Player.Step frames. Assertions read back the spawned effect objects,
 * the actor's Animator triggers by reflection, the camera's components, and a nested effect loaded
 * from XML and saved again. The actor stands at the origin facing +z unless a test moves or turns
 * it, and expected positions are worked from that pose.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using CinemaDirector;
using Effector;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class EffectorTests
{
    // A cutscene with one effect track group whose actor is returned; the actor sits at the origin.
    static EffectorTrackGroup Timeline(out GameObject actor)
    {
        // Player is reset before any object is made, so every test that calls Timeline starts its
        // frames from the same Player state.
        Player.Reset();
        var cutscene = new GameObject("cutscene");
        cutscene.AddComponent<Cutscene>();
        var group = new GameObject("group");
        // The playback test reaches the Cutscene through group.Cutscene, so the group is placed
        // under the object that holds it.
        group.transform.SetParent(cutscene.transform, false);
        var trackGroup = group.AddComponent<EffectorTrackGroup>();
        actor = new GameObject("actor");
        trackGroup.Actor = actor.transform;
        return trackGroup;
    }

    static void Frames(int n)
    {
        // With Player.StepSeconds at 1/30, as the playback test sets it, n steps advance the
        // cutscene by n/30 s.
        for (int i = 0; i < n; i++) Player.Step();
    }

    static T Add<T>(EffectorTrackGroup group) where T : EffectorAction
    {
        // Builds the action on the group with null as the factory's first argument. The cast
        // throws InvalidCastException if another type comes back.
        return (T)ItemFactory.CreateAction(null, typeof(T), group);
    }

    static HashSet<string> Triggers(Animator animator)
    {
        // Reads the Animator's private m_Triggers set, the trigger names currently set on it. If
        // the field is absent, GetField returns null and this line throws.
        return (HashSet<string>)typeof(Animator).GetField("m_Triggers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(animator);
    }

    static Animator AnimatedActor(GameObject actor, params string[] clipNames)
    {
        var animator = actor.AddComponent<Animator>();
        // Each name becomes a clip on the controller. The animator test uses a clip named
        // entryloop to make the actor a player model.
        animator.runtimeAnimatorController = new RuntimeAnimatorController
        {
            animationClips = clipNames.Select(n => new AnimationClip { name = n }).ToArray()
        };
        return animator;
    }

    [Fact]
    public void EffectXmlBuildsNestedTimelineWithAbsoluteTimesAndSavesBackTheSame()
    {
        var group = Timeline(out _);
        // Child times are relative to the Anim. The hint's 0.5 and the can-act's 0.25 add to the
        // anim's 1, and the Targets, which have no time, fire at the anim's own 1.
        const string xml =
            "<Anim time=\"1\" duration=\"2\" clip=\"attack\" animtype=\"animloop\">" +
            "<CanAct time=\"0.25\" />" +
            "<HitHint time=\"0.5\" duration=\"1\" zoneType=\"Cube\" offset=\"0,0,2\" cubeXLength=\"3\" cubeZLength=\"4\" localYRotate=\"30\" skillRangeNotHitHint=\"false\" path=\"fx/hint.prefab\" isUseLockedOffsetPos=\"false\" />" +
            "<Target zoneType=\"Cylinder\" cylinderAngle=\"90\" offset=\"0,0,1\" cylinderRadius=\"1.5\" bottomHeight=\"0\" topHeight=\"2\" maxTarget=\"3\" localYRotate=\"0\" targetType=\"2\" referIsCaster=\"false\" markBuffId=\"0\" areaRandom=\"false\" />" +
            "<Target zoneType=\"Ring\" offset=\"0,0,3\" innerRadius=\"1\" externalRadius=\"2\" bottomHeight=\"0\" topHeight=\"2\" maxTarget=\"-1\" localYRotate=\"0\" targetType=\"2\" referIsCaster=\"false\" markBuffId=\"0\" areaRandom=\"false\" />" +
            "</Anim>";
        var doc = new XmlDocument();
        doc.LoadXml(xml);

        // Loads the whole Anim element into the group. The lookups below find each created action
        // among the group's children.
        EffectorAction.CreateFromXML(null, group, doc.DocumentElement);

        var anim = group.GetComponentsInChildren<PlayAnim>().Single();
        var hint = group.GetComponentsInChildren<PlayHitHint>().Single();
        // First is expected to give the cylinder, the first Target in the XML, which is why its
        // zone type and its maxTarget of 3 are checked.
        var target = group.GetComponentsInChildren<PlayTarget>().First();
        var canAct = group.GetComponentsInChildren<PlayCanAct>().Single();
        // animloop in the XML is read as entryloop, and entryloop is also the name written back on
        // save.
        Assert.Equal(AnimType.entryloop, anim.animtype);
        // Absolute times: anim 1, hint 1 + 0.5 = 1.5, target 1 + 0 = 1, can-act 1 + 0.25 = 1.25.
        Assert.Equal(new[] { 1f, 1.5f, 1f, 1.25f }, new[] { anim.firetime, hint.firetime, target.firetime, canAct.firetime });
        Assert.Equal(0.2f, target.Duration);
        Assert.Equal(HitZoneType.Cylinder, target.hitZoneType);
        Assert.Equal(3, target.maxTarget);
        // The hint records the anim as its parent, and the save below writes its time back as the
        // relative 0.5.
        Assert.Same(anim, hint.parent);
        Assert.Equal(new[] { 10000, 20000 }, new[] { hint.TimelineTrack.Ordinal, target.TimelineTrack.Ordinal });
        // Every saved zone setting comes back, a ring's offset too.

        var saved = anim.ToXML(new XmlDocument());
        // OuterXml is compared as one string. Attribute order, number formatting and the missing
        // time and duration on the Targets must all come back exactly; only the anim type's name
        // differs.
        Assert.Equal(xml.Replace("animloop", "entryloop"), saved.OuterXml);
    }

    [Fact]
    public void CutscenePlaysItsActionsAtTheirTimesUnderThePlayerLoopPausesAndStops()
    {
        var group = Timeline(out var actor);
        Player.StepSeconds = 1f / 30f;
        var cutscene = group.Cutscene;
        // A 1 s cutscene, which the last check needs in order to stop by itself.
        cutscene.Duration = 1f;
        var sfx = Add<PlaySfx>(group);
        sfx.sfxPrefab = new GameObject("fire");
        // The sfx is live from 0.12 to 0.12 + 0.2 = 0.32.
        sfx.firetime = sfx.detail.originalFiretime = 0.12f;
        sfx.Duration = sfx.detail.originalDuration = 0.2f;
        var missile = Add<PlayMissile>(group);
        missile.sfxPrefab = new GameObject("arrow");
        // A straight missile at speed 3 with no acceleration, so the distance it covers is 3 times
        // its flight time.
        missile.type = MissileType.Line;
        missile.speed = 3f;
        missile.acc = 0f;
        // Originals as an effect's XML gives them (the missile's trigger puts every action back to its originals).
        missile.firetime = missile.detail.originalFiretime = 0.45f;
        missile.Duration = missile.detail.originalDuration = 1f;

        cutscene.Play();
        // 3/30 = 0.1 is still before the 0.12 fire time, so no effect object exists yet.
        Frames(3);
        Assert.Null(sfx.sfxObject);
        Frames(1); // 0.133: the effect fired
        Assert.True(sfx.sfxObject.activeSelf);
        cutscene.Pause();
        Frames(10);
        Assert.Equal(CutsceneState.Paused, cutscene.State);
        // While paused, 10 steps leave the running time at the 4/30 it had when Pause was called.
        Assert.Equal(4f / 30f, cutscene.RunningTime, 4);
        // Play resumes from 4/30 and does not restart. Six frames reach 10/30, past 0.32; from 0
        // they would only reach 0.2, while the sfx was still live.
        cutscene.Play();
        Frames(6); // 0.333: past its end
        Assert.False(sfx.sfxObject.activeSelf);
        Frames(8); // 0.6: the missile flies 0.15 s at 3 along the actor's forward
        var flying = missile.sfxObject;
        // 3 × 0.15 = 0.45 along z, the forward of an unrotated actor at the origin.
        Assert.True(Vector3.Distance(new Vector3(0, 0, 0.45f), flying.transform.position) < 1e-3f);

        cutscene.Stop();
        // Uses Unity's == because a destroyed UnityEngine.Object compares equal to null while its
        // C# reference stays set; Assert.Null would not see it as null.
        Assert.True(flying == null);
        // Stop rewinds the cutscene: state Inactive and running time 0.
        Assert.Equal(new object[] { CutsceneState.Inactive, 0f }, new object[] { cutscene.State, cutscene.RunningTime });
        cutscene.Play();
        Frames(31); // stops by itself at its duration
        // 31/30 ≈ 1.033 is past the 1 s duration.
        Assert.Equal(CutsceneState.Inactive, cutscene.State);
    }

    [Fact]
    public void AnimTriggerFiresClipOrPlayerTriggerOnTheActorAndUpdateScrubsTheRecording()
    {
        var group = Timeline(out var actor);
        var animator = AnimatedActor(actor, "stand", "attack");
        var anim = Add<PlayAnim>(group);
        anim.animname = "attack";
        anim.orianimlength = 2f;

        anim.Trigger(actor);
        // 2.5 s into a 2 s clip gives a playback time of 0.5 = 2.5 − 2, so the time wraps at
        // orianimlength.
        anim.UpdateTime(actor, 2.5f, 0.1f);

        Assert.Contains("attack", Triggers(animator));
        Assert.Equal(0.5f, animator.playbackTime, 4);

        // A player model (its controller has "entryloop") is driven by the anim type instead.
        var playerGroup = Timeline(out var player);
        var playerAnimator = AnimatedActor(player, "entryloop");
        var playerAnim = Add<PlayAnim>(playerGroup);
        playerAnim.animname = "attack";
        // animname is not what fires here. The set trigger is entry, taken from the anim type left
        // at its default.
        playerAnim.Trigger(player);
        Assert.Contains("entry", Triggers(playerAnimator));
        Assert.DoesNotContain("attack", Triggers(playerAnimator));

        // The director's animator item fires its trigger while the game plays.
        var director = new GameObject("director").AddComponent<DirectorPlayAnimator>();
        director.trigger = "wave";
        director.Trigger(player);
        Assert.Contains("wave", Triggers(playerAnimator));
    }

    [Fact]
    public void SfxShowsItsEffectAtTheActorOffsetWhileLiveAndHidesItOutside()
    {
        var group = Timeline(out var actor);
        actor.transform.position = new Vector3(10, 0, 0);
        // A yaw of 90 turns forward to +x, so the local offset (0, 1, 2) becomes (2, 1, 0) in
        // world space.
        actor.transform.localEulerAngles = new Vector3(0, 90, 0);
        var sfx = Add<PlaySfx>(group);
        sfx.sfxPrefab = new GameObject("fire");
        sfx.offset = new Vector3(0, 1, 2);
        sfx.yAngle = 30;
        sfx.Duration = 1f;

        sfx.Trigger(actor);

        Assert.True(sfx.sfxObject.activeSelf);
        // The shown effect is an instance, not the prefab itself.
        Assert.NotSame(sfx.sfxPrefab, sfx.sfxObject);
        // (10, 0, 0) + (2, 1, 0) = (12, 1, 0).
        Assert.True(Vector3.Distance(new Vector3(12, 1, 0), sfx.sfxObject.transform.position) < 1e-4f);
        // The effect's yaw is the actor's 90 plus yAngle 30.
        Assert.Equal(120f, sfx.sfxObject.transform.localEulerAngles.y, 3);

        // Live on (0, Duration]: time 0 and times past the end end the action.
        sfx.SetTime(actor, 0f, 0f);
        Assert.False(sfx.sfxObject.activeSelf);
        // 0.5 lies inside (0, 1], so the hidden effect shows again.
        sfx.SetTime(actor, 0.5f, 0.1f);
        Assert.True(sfx.sfxObject.activeSelf);
        sfx.SetTime(actor, 1.5f, 0.1f);
        Assert.False(sfx.sfxObject.activeSelf);
    }

    [Fact]
    public void MissileFliesAlongTheActorForwardAndLeavesItsDeathEffectWhereItEnds()
    {
        var group = Timeline(out var actor);
        actor.transform.localEulerAngles = new Vector3(0, 90, 0);
        var missile = Add<PlayMissile>(group);
        missile.sfxPrefab = new GameObject("arrow");
        missile.dieSfx = new GameObject("burst");
        missile.type = MissileType.Line;
        missile.speed = 1f;
        // Distance after t seconds is speed·t + acc·t²/2. At t = 2 that is 2 + 0.2·4/2 = 2.4 along
        // +x.
        missile.acc = 0.2f;

        missile.Trigger(actor);
        missile.UpdateTime(actor, 2f, 0.1f);
        var flying = missile.sfxObject;
        Assert.True(Vector3.Distance(new Vector3(2.4f, 0, 0), flying.transform.position) < 1e-4f);

        // End removes the flying missile and leaves a copy of dieSfx where it stopped.
        missile.End(actor);
        Assert.True(flying == null);
        // Instantiated copies get a name suffix such as (Clone), hence the prefix match; the
        // dieSfx template itself is left out.
        var burst = Object.FindObjectsOfType<GameObject>().Single(g => g.name.StartsWith("burst") && g != missile.dieSfx);
        Assert.True(Vector3.Distance(new Vector3(2.4f, 0, 0), burst.transform.position) < 1e-4f);

        // Fired again by the actor standing away from the origin, it flies from the actor.
        actor.transform.position = new Vector3(0, 0, 3);
        // The same action fires again. The new missile starts at the actor's new position, so z
        // stays 3.
        missile.Trigger(actor);
        missile.UpdateTime(actor, 2f, 0.1f);
        Assert.True(Vector3.Distance(new Vector3(2.4f, 0, 3), missile.sfxObject.transform.position) < 1e-4f);
    }

    [Fact]
    public void AudioPlaysItsClipFromTheActorAndTakesTheClipLength()
    {
        var group = Timeline(out var actor);
        var audio = Add<PlayAudio>(group);
        audio.listClip.Add(new AudioClip { name = "slash", length = 1.75f });

        // Triggering adds an AudioSource to the actor and takes both Duration and the original
        // duration from the clip length.
        audio.Trigger(actor);

        Assert.NotNull(actor.GetComponent<AudioSource>());
        Assert.Equal(1.75f, audio.Duration);
        Assert.Equal(1.75f, audio.detail.originalDuration);
    }

    [Fact]
    public void HitHintSizesItsWarningZoneInFrontOfTheActorAndEndHidesIt()
    {
        var group = Timeline(out var actor);
        var hint = Add<PlayHitHint>(group);
        var prefab = new GameObject("hint");
        prefab.AddComponent<AttackRange>();
        hint.hitZoneType = HitHintZoneType.Cube;
        hint.hintPrefab = prefab;
        hint.cubeXLength = 3f;
        hint.cubeZLength = 4f;
        hint.offset = new Vector3(0, 0, 2);

        hint.Trigger(actor);

        // The spawned zone is the one AttackRange not on the prefab; Single also fails if more
        // than one was made.
        var zone = Object.FindObjectsOfType<AttackRange>().Single(r => r.gameObject != prefab);
        // cubeXLength goes to m_width and cubeZLength to m_heigth.
        Assert.Equal(new[] { 3f, 4f }, new[] { zone.m_width, zone.m_heigth });
        // With the actor at the origin facing +z, the offset (0, 0, 2) is the zone's world
        // position.
        Assert.True(Vector3.Distance(new Vector3(0, 0, 2), zone.transform.position) < 1e-4f);
        hint.End(actor);
        // End hides the zone; the object itself is still there to be checked.
        Assert.False(zone.gameObject.activeSelf);

        // A circle's first run makes its zone from the same prefab.
        var circle = Add<PlayHitHint>(group);
        circle.hitZoneType = HitHintZoneType.Circle;
        circle.hintPrefab = prefab;
        circle.circleRadius = 2.5f;
        circle.Trigger(actor);
        // Contains, not Single, because the cube's hidden zone is still in the scene.
        Assert.Contains(Object.FindObjectsOfType<AttackRange>(), r => r.gameObject != prefab && r.m_ChildRadius == 2.5f);
    }

    [Fact]
    public void TargetScalesItsHitZoneByDiameterAtTheOffsetAndEndHidesIt()
    {
        var group = Timeline(out var actor);
        actor.transform.position = new Vector3(0, 0, 5);
        var target = Add<PlayTarget>(group);
        target.hitZoneType = HitZoneType.Cylinder;
        target.cylinderRadius = 1.5f;
        target.bottomHeight = 0f;
        target.topHeight = 2f;
        target.offset = new Vector3(1, 0, 0);

        target.Trigger(actor);
        target.UpdateTime(actor, 0.1f, 0.1f);

        var zone = Enumerable.Range(0, group.transform.childCount).Select(group.transform.GetChild).Single(t => t.GetComponent<TimelineTrack>() == null);
        // Scale is the diameter 2 × 1.5 = 3 on x and z, and the height 2 − 0 = 2 on y.
        Assert.True(Vector3.Distance(new Vector3(3, 2, 3), zone.localScale) < 1e-4f);
        // Position is the actor's (0, 0, 5) plus the offset's x of 1, with y at the middle of
        // 0..2.
        Assert.True(Vector3.Distance(new Vector3(1, 1, 5), zone.position) < 1e-4f);
        target.End(actor);
        Assert.False(zone.gameObject.activeSelf);
    }

    [Fact]
    public void CameraShakeMovesTheMainCameraWithItsControllerOffUntilTheEnd()
    {
        var group = Timeline(out var actor);
        var rig = new GameObject("RpgCharacterController");
        var controller = rig.AddComponent<RpgCameraController>();
        var camera = new GameObject("Main Camera");
        camera.transform.SetParent(rig.transform, false);
        camera.AddComponent<Camera>();
        var shake = Add<PlayCameraShake>(group);
        shake.Duration = 1f;
        shake.strengthVector = new Vector3(0, 0, 1);

        shake.Trigger(actor);
        Assert.False(controller.enabled);
        // Any frame that leaves the camera off the origin counts; the shake's offset per frame is
        // not pinned.
        bool moved = false;
        for (int i = 0; i < 20; i++)
        {
            Player.Step();
            moved |= camera.transform.position != Vector3.zero;
        }

        Assert.True(moved);
        shake.End(actor);
        Assert.True(controller.enabled);
    }

    [Fact]
    public void CameraTwistPutsItsEffectOnTheMainCameraUntilTheEnd()
    {
        var group = Timeline(out var actor);
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        var twist = Add<PlayCameraTwist>(group);

        // Two updates, yet exactly one WuLin_ScreenAngulation is expected, so a repeated update
        // adds no second one.
        twist.UpdateTime(actor, 0.1f, 0.1f);
        twist.UpdateTime(actor, 0.2f, 0.1f);
        Assert.Single(camera.GetComponentsInChildren<WuLin_ScreenAngulation>());
        twist.End(actor);
        // One step runs before the check, so a removal that waits for the end of the frame has
        // taken place.
        Player.Step();
        Assert.Empty(camera.GetComponentsInChildren<WuLin_ScreenAngulation>());
    }
}
