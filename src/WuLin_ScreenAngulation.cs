using UnityEngine;

/// <summary>
/// The screen twist image effect a camera twist puts on the main camera.
/// </summary>
public class WuLin_ScreenAngulation : MonoBehaviour
{
}
