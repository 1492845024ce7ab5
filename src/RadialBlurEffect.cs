using UnityEngine;

/// <summary>
/// The radial blur image effect a camera twist puts on the main camera.
/// </summary>
public class RadialBlurEffect : MonoBehaviour
{
}
