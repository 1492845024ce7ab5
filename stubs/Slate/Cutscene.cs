// Stand-in for the Slate cutscene library: the cutscene component as the Lua binder
// (Lua_Slate_Cutscene) calls it. It keeps its settings, sections and play state and advances its
// time under the player loop while playing (calling the finish callback at the end); it directs no
// groups, renders nothing and moves no actors.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Slate
{
    public class CutsceneGroup : IDirectable
    {
        public string name;
        public GameObject actor;
    }

    public class DirectorGroup : CutsceneGroup
    {
    }

    public class CameraTrack : IDirectable
    {
    }

    public class Section
    {
        public string name;
        public string UID;
        public float time;
    }

    public class Cutscene : MonoBehaviour
    {
        public enum UpdateMode { Normal, AnimatePhysics, UnscaledTime }
        public enum WrapMode { Once, Loop, PingPong }
        public enum StopMode { Skip, Rewind, Hold, SkipRewindNoUndo }
        public enum PlayingDirection { Forwards, Backwards }

        public const float VERSION_NUMBER = 1.0f;

        private static readonly List<Cutscene> all = new List<Cutscene>();

        public List<CutsceneGroup> groups = new List<CutsceneGroup>();
        public List<Section> sections = new List<Section>();
        public UpdateMode updateMode { get; set; }
        public WrapMode defaultWrapMode { get; set; }
        public StopMode defaultStopMode { get; set; }
        public bool explicitActiveLayers { get; set; }
        public LayerMask activeLayers { get; set; }
        public Transform groupsRoot { get { return transform; } }
        public DirectorGroup directorGroup { get { return groups.OfType<DirectorGroup>().FirstOrDefault(); } }
        public CameraTrack cameraTrack { get; private set; }
        /// <summary>
        /// Never assigned in this stub, so this is always null; Slate's cutscene gives the camera
        /// track of its director group here.
        /// </summary>
        public float length { get; set; } = 20f;
        public float viewTimeMin { get; set; }
        public float viewTimeMax { get; set; } = 21f;
        public float playTimeStart { get; set; }
        public float playTimeEnd { get; set; }
        public float playbackSpeed { get; set; } = 1f;
        /// <summary>
        /// This holds only the groups; in Slate, the list that Validate builds also holds every
        /// track and clip of the cutscene.
        /// </summary>
        public List<IDirectable> directables { get { return groups.Cast<IDirectable>().ToList(); } }
        public bool isActive { get; private set; }
        public bool isPaused { get; private set; }
        public PlayingDirection playingDirection { get; private set; }
        public WrapMode playingWrapMode { get; private set; }
        public float previousTime { get; private set; }
        public float remainingTime { get { return playingDirection == PlayingDirection.Forwards ? playTimeEnd - currentTime : currentTime - playTimeStart; } }

        private float m_CurrentTime;
        private Action m_OnFinish;

        public float currentTime
        {
            get { return m_CurrentTime; }
            set { previousTime = m_CurrentTime; m_CurrentTime = Mathf.Clamp(value, 0f, length); }
        }

        void Awake() { all.Add(this); }
        void OnDestroy() { all.Remove(this); }

        public static Cutscene Find(string name)
        {
            return all.FirstOrDefault(c => c != null && c.name == name);
        }

        public static Cutscene FindFromResources(string name)
        {
            GameObject prefab = Resources.Load<GameObject>(name);
            if (prefab == null) return null;
            return Instantiate(prefab).GetComponent<Cutscene>();
        }

        public static Cutscene Play(string name) { return Play(name, null); }

        public static Cutscene Play(string name, Action onFinish)
        {
            Cutscene cutscene = Find(name);
            if (cutscene != null) cutscene.Play(onFinish);
            return cutscene;
        }

        public void Play() { Play(0f, length, defaultWrapMode, null, PlayingDirection.Forwards); }
        public void Play(Action onFinish) { Play(0f, length, defaultWrapMode, onFinish, PlayingDirection.Forwards); }
        public void Play(float time) { Play(time, length, defaultWrapMode, null, PlayingDirection.Forwards); }
        public void Play(float time, Action onFinish) { Play(time, length, defaultWrapMode, onFinish, PlayingDirection.Forwards); }

        public void Play(float startTime, float endTime, WrapMode wrapMode, Action onFinish, PlayingDirection playDirection)
        {
            if (isActive) return;
            playTimeStart = startTime;
            playTimeEnd = endTime;
            playingWrapMode = wrapMode;
            playingDirection = playDirection;
            m_OnFinish = onFinish;
            currentTime = playDirection == PlayingDirection.Forwards ? startTime : endTime;
            isActive = true;
            isPaused = false;
        }

        public void PlayReverse() { Play(0f, length, defaultWrapMode, null, PlayingDirection.Backwards); }
        public void PlayReverse(float from, float to) { Play(to, from, defaultWrapMode, null, PlayingDirection.Backwards); }

        public void Stop() { Stop(defaultStopMode); }

        public void Stop(StopMode stopMode)
        {
            if (!isActive) return;
            isActive = false;
            isPaused = false;
            if (stopMode == StopMode.Skip) currentTime = playingDirection == PlayingDirection.Forwards ? playTimeEnd : playTimeStart;
            else if (stopMode == StopMode.Rewind || stopMode == StopMode.SkipRewindNoUndo) currentTime = 0f;
            Action onFinish = m_OnFinish;
            m_OnFinish = null;
            if (onFinish != null) onFinish();
        }

        public void Pause() { isPaused = true; }
        public void Resume() { isPaused = false; }
        public void SkipAll() { Stop(StopMode.Skip); }
        public void Rewind() { Stop(StopMode.Rewind); currentTime = 0f; }
        public void RewindNoUndo() { Stop(StopMode.SkipRewindNoUndo); currentTime = 0f; }

        public void SkipCurrentSection()
        {
            Section next = sections.Where(s => s.time > currentTime).OrderBy(s => s.time).FirstOrDefault();
            currentTime = next != null ? next.time : playTimeEnd;
        }

        public bool JumpToSection(string name) { return JumpToSection(GetSectionByName(name)); }

        public bool JumpToSection(Section section)
        {
            if (section == null) return false;
            currentTime = section.time;
            return true;
        }

        public bool PlayFromSection(string name) { return PlayFromSection(name, defaultWrapMode, null); }

        public bool PlayFromSection(string name, WrapMode wrapMode, Action onFinish)
        {
            Section section = GetSectionByName(name);
            if (section == null) return false;
            Play(section.time, length, wrapMode, onFinish, PlayingDirection.Forwards);
            return true;
        }

        public bool PlaySection(string name) { return PlaySection(GetSectionByName(name)); }
        public bool PlaySection(Section section) { return PlaySection(section, defaultWrapMode, null); }
        public bool PlaySection(string name, WrapMode wrapMode, Action onFinish) { return PlaySection(GetSectionByName(name), wrapMode, onFinish); }

        public bool PlaySection(Section section, WrapMode wrapMode, Action onFinish)
        {
            if (section == null) return false;
            Play(section.time, section.time + GetSectionLength(section.name), wrapMode, onFinish, PlayingDirection.Forwards);
            return true;
        }

        public void Sample() { Sample(currentTime); }
        public void Sample(float time) { currentTime = time; }
        public void ReSample() { Sample(currentTime); }
        public void Validate() { }
        public void PreInitialize() { }

        /// <summary>Sends to no one: the stand-in directs no groups or event receivers.</summary>
        public void SendGlobalMessage(string message, object value)
        {
        }

        public void SetGroupActorOfName(string groupName, GameObject newActor)
        {
            CutsceneGroup group = groups.FirstOrDefault(g => g.name == groupName);
            if (group != null) group.actor = newActor;
        }

        public IEnumerable<GameObject> GetAffectedActors()
        {
            return groups.Where(g => g.actor != null).Select(g => g.actor);
        }

        public float[] GetKeyTimes() { return sections.Select(s => s.time).ToArray(); }
        public Section GetSectionByName(string name) { return sections.FirstOrDefault(s => s.name == name); }
        public Section GetSectionByUID(string uid) { return sections.FirstOrDefault(s => s.UID == uid); }
        public Section[] GetSections() { return sections.ToArray(); }
        public string[] GetSectionNames() { return sections.Select(s => s.name).ToArray(); }
        public string[] GetDefinedEventNames() { return new string[0]; }

        public float GetSectionLength(string name)
        {
            Section section = GetSectionByName(name);
            if (section == null) return 0f;
            Section next = sections.Where(s => s.time > section.time).OrderBy(s => s.time).FirstOrDefault();
            return (next != null ? next.time : length) - section.time;
        }

        /// <summary>Renders nothing: the callback gets no frames.</summary>
        public void RenderCutscene(int width, int height, int frameRate, Action<Texture2D[]> callback)
        {
            if (callback != null) callback(new Texture2D[0]);
        }

        void Update()
        {
            if (!isActive || isPaused) return;
            float delta = Time.deltaTime * playbackSpeed;
            bool forwards = playingDirection == PlayingDirection.Forwards;
            currentTime = m_CurrentTime + (forwards ? delta : -delta);
            bool ended = forwards ? m_CurrentTime >= playTimeEnd : m_CurrentTime <= playTimeStart;
            if (!ended) return;
            if (playingWrapMode == WrapMode.Loop) currentTime = forwards ? playTimeStart : playTimeEnd;
            else if (playingWrapMode == WrapMode.PingPong) playingDirection = forwards ? PlayingDirection.Backwards : PlayingDirection.Forwards;
            else Stop(StopMode.Hold);
        }
    }
}
