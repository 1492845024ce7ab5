/*
 * Carries a list of buff slot ids for a timeline effector item and writes it to attributes under
 * "slot"; the playback hooks do nothing. A negative id stops Marshal before anything is written.
 */
using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    [CutsceneItem("", "AddBuff", CutsceneItemGenre.EffectorItem)]
    public class PlayAddBuff : EffectorAction
    {
        public List<int> slot = new List<int>();

        public override void Trigger(GameObject actor)
        {}

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {}

        public override void End(GameObject actor)
        {}

        public override void Marshal(Attrs attr)
        {
            for (int i = 0; i < slot.Count; ++i)
            {
                // One negative entry, e.g. [3, -1], logs the error and returns, so "slot" is never
                // set in attr.
                if (slot[i] < 0)
                {
                    Debug.LogError("某个AddBuf 指定slotid 居然小于0！！！！！");
                    return;
                }
            }
            attr.SetListInt("slot", slot);
        }

        public override void Unmarshal(Attrs attr)
        {
            slot = attr.GetListInt("slot");
        }
    }
}
