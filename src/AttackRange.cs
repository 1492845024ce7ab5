using UnityEngine;

/// <summary>
/// The warning-zone effect of a skill: its shape, size and colour, read by the effect when it
/// draws, and the push wave (tui bo) that sweeps across the zone over EffectTime.
/// </summary>
public class AttackRange : MonoBehaviour
{
    /// <summary>Shape of the zone; Lua reads and writes it as its integer value.</summary>
    public enum RangeType
    {
        Circle,
        Sector,
        Rect,
        Ring,
    }

    /// <summary>Whose skill the zone warns of; Lua reads and writes it as its integer value.</summary>
    public enum RoleType
    {
        Player,
        Monster,
    }

    public RangeType rangeType;
    public RoleType roleType;
    public int m_Direction;
    // Circle, sector and ring zones.
    public float m_Radius;
    public float m_InsideRadius;
    public float m_ChildRadius;
    public int m_Angle;
    // Box zone.
    public float m_width;
    public float m_heigth;
    public float m_RectWidth;
    public float m_RectHeigth;
    // Position of the zone on the ground plane.
    public float PosZ;
    public float PosX;
    // Seconds the push wave takes to cross the zone.
    public float EffectTime;
    // Draws the zone in red rather than the normal warning colour.
    public bool ColorRed;

    // Seconds since the push wave started; negative while no wave runs.
    private float m_TuiBoTime = -1f;

    /// <summary>
    /// Starts the push wave again from the zone's centre; it runs for EffectTime seconds.
    /// </summary>
    public void triggerTuiBoEft()
    {
        m_TuiBoTime = 0f;
    }

    void Update()
    {
        if (m_TuiBoTime < 0f)
        {
            return;
        }
        m_TuiBoTime += Time.deltaTime;
        if (m_TuiBoTime >= EffectTime)
        {
            m_TuiBoTime = -1f;
        }
    }
}
