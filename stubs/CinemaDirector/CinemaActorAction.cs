// Stand-in for the CinemaDirector cutscene library: an action that works on the actors of its track
// group. The playing cutscene calls Trigger when the play head enters the action, UpdateTime while it
// is inside, End when it leaves and Stop when the cutscene stops; the Reverse hooks (playing backwards)
// and SetTime (scrubbing) are left to a caller.
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    public abstract class CinemaActorAction : TimelineAction
    {
        public abstract void Trigger(GameObject actor);

        public virtual void UpdateTime(GameObject actor, float time, float deltaTime)
        {
        }

        public abstract void End(GameObject actor);

        public virtual void Stop(GameObject actor)
        {
        }

        public virtual void ReverseTrigger(GameObject actor)
        {
        }

        public virtual void ReverseEnd(GameObject actor)
        {
        }

        public virtual void SetTime(GameObject actor, float time, float deltaTime)
        {
        }

        /// <summary>The actor of this action's track group, when it has one.</summary>
        public List<Transform> GetActors()
        {
            List<Transform> actors = new List<Transform>();
            TimelineTrack track = TimelineTrack;
            TrackGroup group = track != null ? track.TrackGroup : null;
            if (group != null && group.Actor != null)
            {
                actors.Add(group.Actor);
            }
            return actors;
        }
    }
}
