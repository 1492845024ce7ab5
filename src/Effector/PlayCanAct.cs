/*
 * Marks a point on the effector timeline; it does nothing when triggered and writes or reads no
 * attributes.
 */
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    [CutsceneItem("", "Can Act", CutsceneItemGenre.EffectorItem)]
    public class PlayCanAct : EffectorEvent
    {
        public override void Trigger(GameObject Actor)
        {
        }

        public override void Marshal(Attrs attr)
        {
        }

        public override void Unmarshal(Attrs attr)
        {
        }
    }
}
