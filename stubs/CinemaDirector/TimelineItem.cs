// Stand-in for the CinemaDirector cutscene library: an item on a track (a child object of the
// track) with its fire time; TimelineAction adds a duration.
using UnityEngine;

namespace CinemaDirector
{
    public abstract class TimelineItem : MonoBehaviour
    {
        public float firetime = 0f;

        public Cutscene Cutscene
        {
            get { return GetComponentInParent<Cutscene>(); }
        }

        public TimelineTrack TimelineTrack
        {
            get { return GetComponentInParent<TimelineTrack>(); }
        }
    }

    public abstract class TimelineAction : TimelineItem
    {
        public float duration = 0f;

        public float Duration
        {
            get { return duration; }
            set { duration = value; }
        }
    }
}
