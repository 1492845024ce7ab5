using UnityEngine;

namespace Utils
{
    /// <summary>
    /// Marks an effect whose name is shown on the UI; an effect action records whether its prefab
    /// holds one.
    /// </summary>
    public class EffectNameForUI : MonoBehaviour
    {
    }
}
