using UnityEngine;

namespace Fate
{
    /// <summary>
    /// Marks an object that casts the game's shadow. Scripts only add it, find it and reach the
    /// MonoBehaviour's members.
    /// </summary>
    public class Shadow : MonoBehaviour
    {
    }
}
