// Stand-in for the engine: the UnityEngine.Assertions namespace, which binders import and call none of
// its members, so its Assert class is here empty.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}
