// Stand-in for the DOTween tweening library: its enums and callback delegates, with the members the code of src/ names.
namespace DG.Tweening
{
    /// <summary>Easing of a tween's progress; OutQuad is a tweener's default, a sequence runs Linear.</summary>
    public enum Ease
    {
        Unset = 0,
        Linear = 1,
        InQuad = 5,
        OutQuad = 6,
    }

    public enum PathType
    {
        Linear,
        CatmullRom,
    }

    public enum PathMode
    {
        Ignore,
        Full3D,
        TopDown2D,
        Sidescroller2D,
    }

    [System.Flags]
    public enum AxisConstraint
    {
        None = 0,
        X = 2,
        Y = 4,
        Z = 8,
    }

    public delegate void TweenCallback();
    public delegate void TweenCallback<in T>(T value);
}

namespace DG.Tweening.Plugins
{
    // Named by a using line of src/Lua_SequenceWrapper.cs; the plugins' types live in the sub-namespaces.
    internal static class PluginsNamespace
    {
    }
}
