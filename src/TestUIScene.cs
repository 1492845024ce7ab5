/*
 * Draws a blue outline in the Scene view around each MaskableGraphic that is a raycast target and
 * whose root Canvas is enabled. This shows which UI elements can receive pointer hits.
 */
using UnityEngine;
using UnityEngine.UI;



public class TestUIScene : MonoBehaviour
{
    /// <summary>
    /// One buffer is reused for every graphic, so each gizmo pass needs no new arrays.
    /// </summary>
    readonly Vector3[] _fourCorners = new Vector3[4];
    void OnDrawGizmos()
    {
        var graphics = Object.FindObjectsOfType<MaskableGraphic>();
        if (graphics == null || graphics.Length == 0)
        {
            return;
        }
        for (var i = 0; i < graphics.Length; ++i)
        {
            var graphic = graphics[i];
            // Graphics that are not raycast targets, or whose root canvas is disabled, are
            // skipped.
            if (!graphic.raycastTarget || !graphic.transform.root.GetComponent<Canvas>().enabled)
            {
                continue;
            }
            var rectTransform = graphic.transform as RectTransform;
            if (rectTransform == null)
            {
                continue;
            }
            rectTransform.GetWorldCorners(_fourCorners);
            Gizmos.color = Color.blue;
            for (int c = 0; c < _fourCorners.Length; c++)
            {
                // The modulo closes the rectangle: corner 3 links back to corner 0.
                Gizmos.DrawLine(_fourCorners[c], _fourCorners[(c + 1) % _fourCorners.Length]);
            }
        }
    }
}
