using UnityEngine;

namespace Utils
{
    /// <summary>
    /// Marks an effect joined to several targets; an effect action records whether its prefab
    /// holds one.
    /// </summary>
    public class MultiJoin : MonoBehaviour
    {
    }
}
