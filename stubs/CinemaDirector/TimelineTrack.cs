// Stand-in for the CinemaDirector cutscene library: a track, a child object of a track group holding
// timeline items; Ordinal is its place among the group's tracks.
using UnityEngine;

namespace CinemaDirector
{
    public class TimelineTrack : MonoBehaviour
    {
        public int Ordinal { get; set; }

        public TrackGroup TrackGroup
        {
            get { return GetComponentInParent<TrackGroup>(); }
        }
    }
}
