using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Switches the hitch-frame (顿帧) pauses of a cutscene's effects on or off. With the hitch
    /// frames an action fires later and runs longer than the originals it was read or saved with
    /// (detail.originalFiretime/originalDuration); switched off, every action takes its originals
    /// and its pause is kept, so switching on again puts the pause back on top of the originals.
    /// </summary>
    public static class PauseHelper
    {
        // Per action switched off: x how much later it fired, y how much longer it ran.
        private static readonly Dictionary<EffectorAction, Vector2> pauses = new Dictionary<EffectorAction, Vector2>();

        public static void SetActive(Cutscene cutscene, bool active)
        {
            if (cutscene == null)
                return;

            foreach (var action in cutscene.GetComponentsInChildren<EffectorAction>(true))
            {
                Vector2 pause;
                if (!active)
                {
                    if (!pauses.ContainsKey(action))
                        pauses[action] = new Vector2(action.firetime - action.detail.originalFiretime, action.duration - action.detail.originalDuration);
                    action.firetime = action.detail.originalFiretime;
                    action.duration = action.detail.originalDuration;
                }
                else if (pauses.TryGetValue(action, out pause))
                {
                    pauses.Remove(action);
                    action.firetime = action.detail.originalFiretime + pause.x;
                    action.duration = action.detail.originalDuration + pause.y;
                }
            }
        }
    }
}
