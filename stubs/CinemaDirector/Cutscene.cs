// Stand-in for the CinemaDirector cutscene library: the cutscene, the root object under which its
// track groups, tracks and items sit as child objects. Played, it advances its running time in its
// Update by Time.deltaTime up to its duration and plays the actor actions of its track groups with the
// group's actor (a group without an actor plays nothing): Trigger when the running time reaches the
// action's fire time, UpdateTime each frame while it runs (with the time since it fired), End at its
// fire time plus duration. Stopped (or at its duration) it stops the actions still running and goes
// back to the start. It animates and renders nothing.
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    public enum CutsceneState
    {
        Inactive,
        Playing,
        Paused
    }

    public class Cutscene : MonoBehaviour
    {
        private float duration = 30f;
        private readonly HashSet<CinemaActorAction> fired = new HashSet<CinemaActorAction>();
        private readonly List<CinemaActorAction> running = new List<CinemaActorAction>();

        public float Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public float RunningTime { get; private set; }

        public CutsceneState State { get; private set; }

        /// <summary>Plays from the start, or on from where it was paused.</summary>
        public void Play()
        {
            State = CutsceneState.Playing;
        }

        public void Pause()
        {
            if (State == CutsceneState.Playing)
            {
                State = CutsceneState.Paused;
            }
        }

        public void Stop()
        {
            foreach (CinemaActorAction action in running)
            {
                GameObject actor = ActorOf(action);
                if (actor != null)
                {
                    action.Stop(actor);
                }
            }
            running.Clear();
            fired.Clear();
            RunningTime = 0f;
            State = CutsceneState.Inactive;
        }

        void Update()
        {
            if (State != CutsceneState.Playing)
            {
                return;
            }
            float deltaTime = Time.deltaTime;
            RunningTime = Mathf.Min(RunningTime + deltaTime, duration);
            foreach (TrackGroup group in GetComponentsInChildren<TrackGroup>())
            {
                if (group.Actor == null)
                {
                    continue;
                }
                GameObject actor = group.Actor.gameObject;
                foreach (CinemaActorAction action in group.GetComponentsInChildren<CinemaActorAction>())
                {
                    if (!fired.Contains(action))
                    {
                        if (RunningTime < action.firetime)
                        {
                            continue;
                        }
                        fired.Add(action);
                        running.Add(action);
                        action.Trigger(actor);
                    }
                    if (!running.Contains(action))
                    {
                        continue;
                    }
                    if (RunningTime >= action.firetime + action.duration)
                    {
                        running.Remove(action);
                        action.End(actor);
                    }
                    else
                    {
                        action.UpdateTime(actor, RunningTime - action.firetime, deltaTime);
                    }
                }
            }
            if (RunningTime >= duration)
            {
                Stop();
            }
        }

        private static GameObject ActorOf(CinemaActorAction action)
        {
            List<Transform> actors = action.GetActors();
            return actors.Count > 0 ? actors[0].gameObject : null;
        }
    }
}
