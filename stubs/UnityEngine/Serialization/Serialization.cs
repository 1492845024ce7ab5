// Stand-in for the engine: the UnityEngine.Serialization namespace, which Effector/PlayMissile.cs
// imports and does not use.
namespace UnityEngine.Serialization
{
}
