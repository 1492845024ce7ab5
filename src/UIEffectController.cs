/*
 * Reads the world rectangle of the nearest parent Mask once at start. It then writes the
 * rectangle's bounds into every material of child renderers whose first material has a _MinX
 * property, so those shaders can clip to the mask.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class UIEffectController : MonoBehaviour
{
    private Transform m_transform;
    private RectTransform m_rect;

    Vector3[] corners;
    private Mask ui_mask;

    float m_MinX;
    float m_MaxX;
    float m_MaxY;
    float m_MinY;
    private Renderer[] m_renderers;
    void Start()
    {
        m_transform = transform;
        ui_mask = m_transform.GetComponentInParent<Mask>();
        m_renderers = GetComponentsInChildren<Renderer>();

        if (ui_mask)
        {
            m_rect = ui_mask.rectTransform;
            corners = new Vector3[4];
            m_rect.GetWorldCorners(corners);
            // GetWorldCorners fills bottom-left, top-left, top-right, bottom-right, so index 0
            // gives both minimums, index 3 the max X and index 1 the max Y.
            m_MinX = corners[0].x;
            m_MaxX = corners[3].x;
            m_MinY = corners[0].y;
            m_MaxY = corners[1].y;
            foreach (Renderer render in m_renderers)
            {
                if (render.materials.Length > 0 && render.materials[0].HasProperty("_MinX"))
                {
                    foreach (Material m in render.materials)
                    {
                        m.SetFloat("_MinX", m_MinX);
                        m.SetFloat("_MinY", m_MinY);
                        m.SetFloat("_MaxX", m_MaxX);
                        m.SetFloat("_MaxY", m_MaxY);
                    }
                }
            }
        }
    }
}

/// <summary>
/// Wrapping the inner list in a serializable class lets Unity serialize a list of material lists.
/// </summary>
[System.Serializable]
public class ListContainer
{
    public List<Material> ContainedList = new List<Material>();
}

[System.Serializable]
public class ListMaster
{
    public List<ListContainer> MasterList = new List<ListContainer>();
}
