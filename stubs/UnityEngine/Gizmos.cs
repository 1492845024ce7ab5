// Stand-in for the engine: Gizmos, with the members this project calls. It keeps the colour it is
// given and draws nothing.
namespace UnityEngine
{
    public class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}
