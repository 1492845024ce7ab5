// Stand-in for the engine's UnityEngine.Scripting.PreserveAttribute: a marker that keeps a member
// from being stripped. Nothing reads it here.
using System;

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public class PreserveAttribute : Attribute
    {
    }
}
