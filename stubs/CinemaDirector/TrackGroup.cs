// Stand-in for the CinemaDirector cutscene library: a track group, a child object of the cutscene
// holding tracks. Its actor is the object the group's actor actions work on.
using UnityEngine;

namespace CinemaDirector
{
    public class TrackGroup : MonoBehaviour
    {
        public Transform Actor;

        public Cutscene Cutscene
        {
            get { return GetComponentInParent<Cutscene>(); }
        }
    }
}
