// Stand-in for the CinemaDirector cutscene library: the cutscene, the root object under which its
// track groups, tracks and items sit as child objects. It plays nothing itself; a caller fires the
// items (Trigger/UpdateTime/End) directly.
using UnityEngine;

namespace CinemaDirector
{
    public class Cutscene : MonoBehaviour
    {
    }
}
