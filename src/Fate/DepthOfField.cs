using UnityEngine;

namespace Fate
{
    /// <summary>
    /// A depth of field image effect on a camera: blurs what lies out of focus, drawn with
    /// PostEffectsBase's material built from its shader. Scripts only add it and reach the base's
    /// members.
    /// </summary>
    public class DepthOfField : PostEffectsBase
    {
    }
}
