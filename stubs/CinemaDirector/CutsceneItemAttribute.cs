// Stand-in for the CinemaDirector cutscene library: the attribute that names a timeline item and the
// genres of track it may sit on. Kept as data; nothing reads it at run time.
using System;

namespace CinemaDirector
{
    public enum CutsceneItemGenre
    {
        ActorItem,
        MecanimItem,
        EffectorItem
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class CutsceneItemAttribute : Attribute
    {
        public string Category { get; private set; }
        public string Label { get; private set; }
        public CutsceneItemGenre[] Genres { get; private set; }

        public CutsceneItemAttribute(string category, string label, params CutsceneItemGenre[] genres)
        {
            Category = category;
            Label = label;
            Genres = genres;
        }
    }
}
