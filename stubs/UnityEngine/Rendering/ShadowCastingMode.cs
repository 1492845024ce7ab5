// Stand-in for the engine: the UnityEngine.Rendering namespace, which src/AnimateImageRender.cs names in a using.
namespace UnityEngine.Rendering
{
    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
