// Stand-in for the engine: small types the project names without calling their members.
namespace UnityEngine
{
    /// <summary>
    /// ScriptableObject has no members in this stub, unlike Unity's, which offers CreateInstance.
    /// </summary>
    public class ScriptableObject : Object { }
    public class GUILayoutOption { }
    public class Font : Object { }
    public enum FilterMode { Point, Bilinear, Trilinear }
    public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
}
namespace UnityEngine.UI
{
    public class Selectable : UnityEngine.EventSystems.UIBehaviour { }
    public class LayoutGroup : UnityEngine.EventSystems.UIBehaviour { }
    public class BaseMeshEffect : UnityEngine.EventSystems.UIBehaviour { }
}
