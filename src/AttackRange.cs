using UnityEngine;

/// <summary>
/// The warning-zone effect of a skill: its size, read by the effect when it draws.
/// </summary>
public class AttackRange : MonoBehaviour
{
    // Box zone.
    public float m_width;
    public float m_heigth;
    // Circle, sector and ring zones.
    public float m_Radius;
    public float m_ChildRadius;
    public int m_Angle;
}
