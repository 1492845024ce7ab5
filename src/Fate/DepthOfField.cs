using UnityEngine;

namespace Fate
{
    /// <summary>
    /// A depth of field image effect on a camera: blurs what lies out of focus, drawn with
    /// PostEffectsBase's material built from its shader. Scripts only add it and reach the base's
    /// members: it hands the material nothing but the screen, and without a material the screen
    /// passes through as it is.
    /// </summary>
    public class DepthOfField : PostEffectsBase
    {
        void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (_Material == null)
            {
                Graphics.Blit(source, destination);
                return;
            }
            Graphics.Blit(source, destination, _Material);
        }
    }
}
