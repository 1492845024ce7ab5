/*
 * Defines the base for nested effect actions on a cutscene timeline and converts them to and from
 * XML. The tree is held only through each action's parent link, so child lists are rebuilt by
 * scanning the cutscene's components. ToXML writes an element for this action with times relative
 * to the parent, then recurses into events and then child actions. CreateFromXML does the reverse:
 * it picks a concrete type from the element name, creates it, runs ParseXML, and then walks its
 * child elements. The parent must be parsed before its children, because ParseXML turns relative
 * times back into absolute ones by adding the parent's firetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Reflection;
using CinemaDirector;
using EffectorCfg.Asset;
using Config;
using Config.Action;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Base class for actions that sit in a tree. Subclasses supply their own attributes through
    /// Marshal and Unmarshal, and this class handles timing, nesting and playback hooks.
    /// </summary>
    public abstract class EffectorAction : CinemaActorAction
    {
        /// <summary>
        /// The enclosing action, or null for a root action. Children are found by scanning for
        /// actions whose parent is this one, so setting this field is what places an action in the
        /// tree.
        /// </summary>
        [HideInInspector]
        public EffectorAction parent = null;
        /// <summary>
        /// Holds the authored firetime and duration. ToXML and ParseXML keep these in step with
        /// firetime and duration, and child actions read the parent's copy to compute their
        /// relative time.
        /// </summary>
        public ActionDetail    detail   = new ActionDetail();
        private int cfgid = 0;
        /// <summary>
        /// Type names (after the four-character prefix is removed) that are written under the
        /// shared CreateObj tag. CreateFromXML maps them back through the objtype attribute.
        /// </summary>
        List<string> createObjTags = new List<string>(){ "Sfx", "SfxBind", "Missile" };
        /// <summary>
        /// Tags written without time or duration attributes. On load they start at the parent's
        /// firetime and last 0.2.
        /// </summary>
        List<string> untimedTags = new List<string>() { "Target", "Modifier" };
        /// <summary>
        /// Zero means no child ordinal has been given out yet. NextChildOrdinal then starts from
        /// the track's own ordinal.
        /// </summary>
        private int lastChildTrackOrdinal=0;
	    protected EffectorAction()
        {
        }

        /// <summary>
        /// Writes the subclass's own attributes into attr. ToXML calls it after time and duration
        /// have been written.
        /// </summary>
        public abstract void Marshal(Attrs attr);

        /// <summary>
        /// Reads the subclass's own attributes. ParseXML calls it after the timing fields have been
        /// set.
        /// </summary>
        public abstract void Unmarshal(Attrs attr);

        /// <summary>
        /// Rebuilt on every access by scanning every EffectorAction under the cutscene and keeping
        /// those whose parent is this one. Each read returns a new list, and that list is empty
        /// when there are no children.
        /// </summary>
        public List<EffectorAction> ActionChildren
        {
            get 
            {
                List<EffectorAction> actions = new List<EffectorAction> ();
                EffectorAction[] actionlist = Cutscene.GetComponentsInChildren<EffectorAction> ();
                if (actionlist != null) {
                    for (int i = 0; i < actionlist.Length; i++) {
                        if (actionlist [i].parent == this) {
                            actions.Add (actionlist [i]);
                        }
                    }
                }
                return actions;
            }
        }

        /// <summary>
        /// Like ActionChildren, this scans the whole cutscene on each access, here for events whose
        /// parent is this action.
        /// </summary>
        public List<EffectorEvent> EventChildren
        {
            get 
            {
                return Cutscene.GetComponentsInChildren<EffectorEvent> ().Where (evt => evt.parent == this).ToList ();
            }
        }

        /// <summary>
        /// Counts parent links up to the root, so a root is 0 and its direct child is 1.
        /// </summary>
        public int TreeDepth
        {
            get {
                int val = 0;
                EffectorAction action = parent;
                while (action != null) {
                    val++;
                    action = action.parent;
                }
                return val;
            }
        }

        /// <summary>
        /// Changes the stored duration only when it differs by more than 0.001. Only in that case
        /// is PauseHelper.SetActive run on the cutscene.
        /// </summary>
        public void SetOriginalDuration(float originalDuration) {
            if (Math.Abs(detail.originalDuration - originalDuration) > 0.001)  {
                detail.originalDuration = originalDuration;
                PauseHelper.SetActive(Cutscene, Settings.ActiveKartunEffect);
            }
        }

        /// <summary>
        /// Finds the object the effect should treat as its source. Under a PlayMissile grandparent
        /// it uses the missile's sfxObject; otherwise it uses the first actor, but only if no child
        /// target has a non-ground hit zone. In every other case it returns null.
        /// </summary>
        public virtual GameObject GetContextSource()
        {
            // The parent is a direct child of the missile, so this action is two levels below it.
            if (parent != null && parent.parent != null && parent.parent as PlayMissile != null)
            {
                PlayMissile pm = parent.parent as PlayMissile;
                return pm.sfxObject;
            }
            else
            {
                // Stays true when there are no PlayTarget children, so an action with no targets
                // also falls through to the first actor.
                bool hittheground = true;
                for (int i = 0; i < ActionChildren.Count; i++)
                {
                    PlayTarget target = ActionChildren[i] as PlayTarget;
                    if (target != null && target.hitZoneType != HitZoneType.GROUND)
                    {
                        hittheground = false;
                    }
                }
                // Returns null when any target uses a non-ground zone, and also when there are no
                // actors.
                if (hittheground)
                {
                    List<Transform> actors = GetActors();
                    if (actors != null && actors.Count > 0)
                    {
                        return actors[0].gameObject;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Gives child tracks ordinals spaced by depth: 10000 at the root, then 1000, 100 and 10,
        /// and 1 from depth 4 onward. For example, at depth 1 with a track ordinal of 20000,
        /// successive calls return 21000, 22000 and so on.
        /// </summary>
        public int NextChildOrdinal() {
            int span = 1;
            switch (TreeDepth) {
                case 0:
                    span = 10000;
                    break;
                case 1:
                    span = 1000;
                    break;
                case 2:
                    span = 100;
                    break;
                case 3:
                    span = 10;
                    break;
                default:
                    break;
            }

            // The first call bases the ordinal on this action's track. Later calls continue from
            // the last value handed out.
            if (lastChildTrackOrdinal == 0) {
                lastChildTrackOrdinal = TimelineTrack.Ordinal + span;
            } else {
                lastChildTrackOrdinal += span;
            }

            return lastChildTrackOrdinal;
        }

        /// <summary>
        /// Serializes this action and its subtree. The time written is relative to the parent, the
        /// duration is written as is, and event children come before action children.
        /// </summary>
        public virtual XmlElement ToXML(XmlDocument document)
        {
            // Runs before the children are serialized, so each child subtracts the parent's
            // current firetime and not a stale one.
            detail.originalFiretime = firetime;
            detail.originalDuration = duration;

            // Removes the first four characters of the class name, so PlaySfx becomes Sfx. This
            // matches the "Effector.Play" prefix that CreateFromXML adds back.
            string tag = GetType().Name.Substring(4);
            if (createObjTags.Contains(tag))
            {
                tag = "CreateObj";
            }

            XmlElement element = document.CreateElement(tag);
            Attrs attrs = new Attrs(element, string.Empty);

            // Untimed tags skip both attributes. ParseXML gives them a firetime and a fixed
            // duration instead.
            if (!untimedTags.Contains(tag))
            {
                float time = detail.originalFiretime;

                if (parent != null)
                {
                    // For example, a parent at 1.5 with a child at 2.0 writes time 0.5. The errors
                    // below are only logged, and the value is still written.
                    time -= parent.detail.originalFiretime;
                    if (time > parent.detail.originalDuration)
                    {
                        Debug.LogError(tag + " time > parent.Duration, " + time + "," + parent.detail.originalDuration);
                    }
                }

                if (time < 0)
                {
                    Debug.LogError(tag + " time < 0, " + time);
                }

                attrs.SetFloat("time", time);
                attrs.SetFloat("duration", detail.originalDuration);
            }


            // Runs after the timing attributes, so Marshal sees the element with time and duration
            // already set.
            Marshal(attrs);

            foreach (var evt in EventChildren)
            {
                element.AppendChild(evt.ToXML(document));
            }

            foreach (var action in ActionChildren)
            {
                element.AppendChild(action.ToXML(document));
            }

            return element;
        }

        /// <summary>
        /// Restores absolute timing from relative attributes, then lets the subclass read its own
        /// attributes. The parent's firetime must already be set, because it is added to this
        /// action's time.
        /// </summary>
        public virtual void ParseXML(XmlElement ele)
        {
            Attrs attrs = new Attrs(ele, string.Empty);

            if (!untimedTags.Contains(ele.Name))
            {
                firetime = attrs.GetFloat("time");

                if (parent != null)
                {
                    // For example, time 0.5 under a parent at 1.5 gives a firetime of 2.0.
                    firetime += parent.firetime;
                }

                duration = attrs.GetFloat("duration");

                detail.originalFiretime = firetime;
                detail.originalDuration = duration;
            }
            else
            {
                // Untimed tags carry no time, so they start exactly at the parent's firetime and
                // get a fixed duration of 0.2.
                firetime = 0;
                duration = 0.2f;

                if (parent != null)
                {
                    firetime += parent.firetime;
                }

                detail.originalFiretime = firetime;
                detail.originalDuration = duration;
            }


            Unmarshal(attrs);
        }

        /// <summary>
        /// Builds an action or event from an element and attaches it under parent.
        /// groupIfParentIsNull is used only at this level, because recursive calls for children
        /// pass null. The action is parsed before its children are created, so they can read its
        /// firetime.
        /// </summary>
        public static void CreateFromXML(EffectorAction parent, TrackGroup groupIfParentIsNull, XmlElement ele)
        {
            string type = "Effector.Play" + ele.Name;
            // The objtype attribute chooses the concrete type: "sfx" gives PlaySfx, "sfxbind"
            // gives PlaySfxBind, and any other value, including a missing one, gives PlayMissile.
            if (type == "Effector.PlayCreateObj")
            {
                string objtype = ele.GetAttribute("objtype");
                if (objtype == "sfx")
                {
                    type = "Effector.PlaySfx";
                }
                else if (objtype == "sfxbind")
                {
                    type = "Effector.PlaySfxBind";
                }
                else
                {
                    type = "Effector.PlayMissile";
                }
            }

            // Types are looked up by full name in the assembly that defines TimelineItem. An
            // unknown name gives a null itemType, and the call on the next line then throws.
            Assembly asm = Assembly.GetAssembly(typeof(TimelineItem));
            Type itemType = asm.GetType(type);
            if (itemType.IsSubclassOf(typeof(EffectorAction)))
            {
                EffectorAction action = ItemFactory.CreateAction(parent, itemType, groupIfParentIsNull);
                action.ParseXML(ele);
                // Non-element nodes, such as text or comments, are skipped.
                foreach (var child in ele.ChildNodes)
                {
                    XmlElement element = child as XmlElement;
                    if (element != null)
                    {
                        CreateFromXML(action, null, element);
                    }
                }
            }
            else
            {
                // Any type that is not an action is created as an event. Its child elements are
                // not read.
                EffectorEvent evt = ItemFactory.CreateEvent(parent, itemType);
                evt.ParseXML(ele);
            }
        }

        /// <summary>
        /// Runs the action's steps in reverse order during backward playback: the reverse trigger
        /// ends the action.
        /// </summary>
        public override void ReverseTrigger(GameObject Actor)
        {
            this.End(Actor);
        }

        /// <summary>
        /// In the same mirrored way, the reverse end triggers the action.
        /// </summary>
        public override void ReverseEnd(GameObject Actor)
        {
            this.Trigger(Actor);
        }

        /// <summary>
        /// A null actor is ignored.
        /// </summary>
        public override void SetTime(GameObject actor, float time, float deltaTime)
        {
            if (actor == null)
            {
                return;
            }
            // Covers times in the range (0, Duration]. For example, with Duration 2, a time of 0
            // or 2.1 calls End, while a time of 2 calls UpdateTime.
            if (time > 0f && time <= base.Duration)
            {
                this.UpdateTime(actor, time, deltaTime);
            }
            else
            {
                this.End(actor);
            }
        }

        public override void Stop(GameObject actor)
        {
        }

        /// <summary>
        /// By default every action's parameters count as valid, and subclasses may override this
        /// check.
        /// </summary>
        public virtual bool isParamValid(string strErr)
        {
            return true;
        }
    }
}
