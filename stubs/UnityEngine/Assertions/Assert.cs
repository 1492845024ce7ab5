// Stand-in for the engine's UnityEngine.Assertions namespace: binders import it and call none of
// its members, so its Assert class is here empty.
namespace UnityEngine.Assertions
{
    public static class Assert
    {
    }
}
