// The host's effect example (--example effect FILE): the effect editor's part. A cutscene with an effect track group
// whose actor is a plain character (an animator with the clips "stand" and "attack") under the camera rig the camera
// actions look for; the effect's XML is loaded into the group with EffectorAction.CreateFromXML, the cutscene (as long
// as the effect) is played for the frames given while the example prints what the actions did, and the effect is
// written back with ToXML to the persistent folder and printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using CinemaDirector;
using Effector;
using UnityEngine;
using UnityEngine.StandIn;

static class EffectExample
{
    public static int Run(string file, int frames)
    {
        var character = new GameObject("character");
        character.transform.localEulerAngles = new Vector3(0, 90, 0);
        var animator = character.AddComponent<Animator>();
        animator.runtimeAnimatorController = new RuntimeAnimatorController { animationClips = new[] { new AnimationClip { name = "stand" }, new AnimationClip { name = "attack" } } };
        var rig = new GameObject("RpgCharacterController");
        var camera = new GameObject("Main Camera");
        camera.tag = "MainCamera";
        camera.transform.SetParent(rig.transform, false);
        camera.AddComponent<Camera>();
        var follow = rig.AddComponent<RpgCharacterController>();
        follow.Player = character.transform;
        follow.AttachedCamera = camera.GetComponent<Camera>();
        var cameraController = rig.AddComponent<RpgCameraController>();

        var cutscene = new GameObject("effect").AddComponent<Cutscene>();
        var group = new GameObject("group").AddComponent<EffectorTrackGroup>();
        group.transform.SetParent(cutscene.transform, false);
        group.Actor = character.transform;
        var doc = new XmlDocument();
        doc.Load(file);
        // Builds the actions from the document element under the group; the root action is later
        // found as the one with no parent.
        EffectorAction.CreateFromXML(null, group, doc.DocumentElement);
        var actions = group.GetComponentsInChildren<EffectorAction>();
        // The cutscene lasts until the latest action ends: one at 0.5 s lasting 1.2 s sets at
        // least 1.7 s. It needs at least one action, since Max throws on an empty sequence.
        cutscene.Duration = actions.Max(a => a.firetime + a.duration);
        Console.WriteLine("effect " + file + ": " + actions.Length + " actions, the cutscene lasts " + cutscene.Duration + " s");
        foreach (var a in actions)
            Console.WriteLine(new string(' ', 2 + 2 * a.TreeDepth) + Name(a) + " " + a.firetime.ToString("0.###") + "-" + (a.firetime + a.duration).ToString("0.###") + " s" + Detail(a));

        cutscene.Play();
        string last = null;
        for (int frame = 1; frame <= frames; frame++)
        {
            Player.Step();
            float t = cutscene.RunningTime;
            // An action counts as live on the half-open span from firetime to firetime + duration,
            // so one ending at 1.7 s is gone at t = 1.7; nothing counts as live while the cutscene
            // is inactive.
            var now = cutscene.State + ", live [" + string.Join(" ", actions.Where(a => cutscene.State != CutsceneState.Inactive && a.firetime <= t && t < a.firetime + a.duration).Select(Name)) + "]"
                + "; the character's triggers [" + string.Join(" ", Triggers(animator)) + "]";
            // Children of the group without a TimelineTrack are reported with their position,
            // their scale when it is not one, or as hidden.
            foreach (Transform made in group.transform)
                if (made.GetComponent<TimelineTrack>() == null)
                    now += "; " + made.name + (made.gameObject.activeSelf ? " at " + made.position + (made.localScale != Vector3.one ? " scale " + made.localScale : "") : " hidden");
            // Instantiate names a copy with "(Clone)" added, so this finds a spawned copy of an
            // object named burst.
            var burst = GameObject.Find("burst(Clone)");
            if (burst != null) now += "; burst(Clone) at " + burst.transform.position;
            now += "; camera at " + camera.transform.position + (cameraController.enabled ? "" : ", its controller off");
            // Names every MonoBehaviour on the camera object or its children.
            foreach (var effect in camera.GetComponentsInChildren<MonoBehaviour>()) now += ", " + effect.GetType().Name + " on it";
            // Printing only when the line differs from the last frame's keeps unchanged frames
            // silent.
            if (now != last) Console.WriteLine("frame " + frame + ", t " + t.ToString("0.000") + ": " + now);
            last = now;
        }

        var saved = new XmlDocument();
        // The root action writes itself and its subtree as one element; First throws if no action
        // lacks a parent.
        saved.AppendChild(actions.First(a => a.parent == null).ToXML(saved));
        // The copy goes to the persistent folder under the input's file name.
        string path = Path.Combine(Application.persistentDataPath, Path.GetFileName(file));
        var text = new StringWriter();
        using (var writer = XmlWriter.Create(text, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            saved.Save(writer);
        File.WriteAllText(path, text + "\n");
        Console.WriteLine("written back to " + path + ":");
        Console.Write(File.ReadAllText(path));
        return 0;
    }

    /// <summary>
    /// Drops the first four letters of the type name, so PlayCameraShake prints as CameraShake; a
    /// name shorter than four letters would throw.
    /// </summary>
    static string Name(EffectorAction a) { return a.GetType().Name.Substring(4); }

    static string Detail(EffectorAction a)
    {
        // The tests run in order and the first match decides what is shown.
        if (a is PlayAnim anim) return ", clip " + anim.animname;
        if (a is PlayMissile missile) return ", " + Helper.GetAssetPath(missile.sfxPrefab) + " flies " + missile.type + " at " + missile.speed + ", dies as " + Helper.GetAssetPath(missile.dieSfx);
        if (a is PlaySfx sfx) return ", " + Helper.GetAssetPath(sfx.sfxPrefab) + " at offset " + sfx.offset;
        if (a is PlayTarget target) return ", " + target.hitZoneType + " zone, radius " + target.cylinderRadius + ", offset " + target.offset;
        if (a is PlayAddBuff buff) return ", slots " + string.Join(",", buff.slot);
        if (a is PlayCameraShake shake) return ", strength " + shake.strengthVector;
        if (a is PlayCameraTwist twist) return ", " + twist.effectType;
        return "";
    }

    // The triggers set on the animator (the engine stand-in keeps them; nothing plays them).
    static IEnumerable<string> Triggers(Animator animator)
    {
        // Reads the private field by reflection and casts it to a set of trigger names, so each
        // frame sees the triggers set so far.
        return (HashSet<string>)typeof(Animator).GetField("m_Triggers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(animator);
    }
}
