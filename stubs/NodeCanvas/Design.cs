// Stand-in for the ParadoxNotion library under NodeCanvas: the design attribute the tasks carry (the editor's task
// menu category); the editor itself is not here.
using System;

namespace ParadoxNotion.Design
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CategoryAttribute : Attribute
    {
        public CategoryAttribute(string category) { }
    }
}

// Namespace the tasks import and use nothing from.
namespace ParadoxNotion { }
