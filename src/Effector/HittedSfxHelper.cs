using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Marks a defender that a Target action has hit; the hit effect is shown from it.
    /// </summary>
    public class HittedSfxHelper : MonoBehaviour
    {
    }
}
