using System;
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Puts new effect items on the cutscene: an action gets a track of its own (in its parent's
    /// group, at the parent's next child ordinal), an event goes on its parent's track.
    /// </summary>
    public static class ItemFactory
    {
        public static EffectorAction CreateAction(EffectorAction parent, Type itemType, TrackGroup groupIfParentIsNull)
        {
            TrackGroup group = parent != null ? parent.TimelineTrack.TrackGroup : groupIfParentIsNull;

            GameObject trackObject = new GameObject(itemType.Name);
            trackObject.transform.SetParent(group.transform, false);
            TimelineTrack track = trackObject.AddComponent<TimelineTrack>();
            // A root action's track follows the tracks already in the group.
            track.Ordinal = parent != null ? parent.NextChildOrdinal() : group.GetComponentsInChildren<TimelineTrack>().Length - 1;

            EffectorAction action = (EffectorAction)createItem(trackObject.transform, itemType);
            action.parent = parent;
            return action;
        }

        public static EffectorEvent CreateEvent(EffectorAction parent, Type itemType)
        {
            EffectorEvent evt = (EffectorEvent)createItem(parent.TimelineTrack.transform, itemType);
            evt.parent = parent;
            return evt;
        }

        private static Component createItem(Transform track, Type itemType)
        {
            GameObject itemObject = new GameObject(itemType.Name);
            itemObject.transform.SetParent(track, false);
            return itemObject.AddComponent(itemType);
        }
    }
}
