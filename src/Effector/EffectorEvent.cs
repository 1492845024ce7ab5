using System.Xml;
using CinemaDirector;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Base for effect events: instants on a cutscene timeline, nested under an effect action
    /// through parent. Convert to and from XML with the time relative to the parent, as
    /// EffectorAction does.
    /// </summary>
    public abstract class EffectorEvent : TimelineItem
    {
        [HideInInspector]
        public EffectorAction parent = null;

        public abstract void Trigger(GameObject Actor);

        public abstract void Marshal(Attrs attr);

        public abstract void Unmarshal(Attrs attr);

        public virtual XmlElement ToXML(XmlDocument document)
        {
            // PlayCanAct gives the tag CanAct, as for the actions.
            XmlElement element = document.CreateElement(GetType().Name.Substring(4));
            Attrs attrs = new Attrs(element, string.Empty);

            float time = firetime;
            if (parent != null)
            {
                time -= parent.detail.originalFiretime;
            }
            attrs.SetFloat("time", time);

            Marshal(attrs);
            return element;
        }

        public virtual void ParseXML(XmlElement ele)
        {
            Attrs attrs = new Attrs(ele, string.Empty);

            firetime = attrs.GetFloat("time");
            if (parent != null)
            {
                firetime += parent.firetime;
            }

            Unmarshal(attrs);
        }
    }
}
