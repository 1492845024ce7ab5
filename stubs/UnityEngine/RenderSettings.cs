// Stand-in for the engine: RenderSettings, the scene's ambient light and fog, with the members this project calls.
// It holds what is set; nothing is rendered.
using System;

namespace UnityEngine
{
    public class RenderSettings : Object
    {
        public static Color ambientLight { get; set; }
        public static Color fogColor { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; }
    }
}
