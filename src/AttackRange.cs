using UnityEngine;

/// <summary>
/// The warning-zone effect of a skill: its shape, size and colour, read by the effect when it
/// draws, and the push wave (tui bo) that sweeps across the zone over EffectTime.
/// When the shape changes, the zone's mesh is built anew on the object's MeshFilter, flat on the
/// ground: a circle of m_Radius, a sector of m_Angle degrees and m_Radius opening towards +z, a
/// rect m_RectWidth across (x) and m_RectHeigth along (z), or a ring between m_InsideRadius and
/// m_Radius; turned by m_Direction degrees about y and with its centre at PosX, PosZ. Each frame
/// the renderer's material gets the push wave's progress, 0 to 1 over EffectTime (0 while no wave
/// runs), as _TuiBoProgress, and ColorRed (1 or 0) as _ColorRed.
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

    // Fans and rings are built of this many segments.
    private const int Segments = 36;

    private MeshFilter m_MeshFilter;
    private Renderer m_Renderer;
    // The shape the mesh was last built for; null before the first build.
    private (RangeType, int, float, float, int, float, float, float, float)? m_BuiltShape;

    /// <summary>
    /// Starts the push wave again from the zone's centre; it runs for EffectTime seconds.
    /// </summary>
    public void triggerTuiBoEft()
    {
        m_TuiBoTime = 0f;
    }

    void Awake()
    {
        m_MeshFilter = GetComponent<MeshFilter>();
        m_Renderer = GetComponent<Renderer>();
    }

    void Update()
    {
        var shape = (rangeType, m_Direction, m_Radius, m_InsideRadius, m_Angle, m_RectWidth, m_RectHeigth, PosX, PosZ);
        if (m_BuiltShape != shape)
        {
            m_MeshFilter.mesh = CreateMesh();
            m_BuiltShape = shape;
        }

        float progress = 0f;
        if (m_TuiBoTime >= 0f)
        {
            m_TuiBoTime += Time.deltaTime;
            progress = Mathf.Clamp01(m_TuiBoTime / EffectTime);
            if (m_TuiBoTime >= EffectTime)
            {
                m_TuiBoTime = -1f;
            }
        }
        m_Renderer.material.SetFloat("_TuiBoProgress", progress);
        m_Renderer.material.SetFloat("_ColorRed", ColorRed ? 1f : 0f);
    }

    Mesh CreateMesh()
    {
        Vector3[] vertices;
        int[] triangles;
        if (rangeType == RangeType.Rect)
        {
            // Four corners, two triangles.
            float x = m_RectWidth / 2, z = m_RectHeigth / 2;
            vertices = new Vector3[] { new Vector3(-x, 0f, -z), new Vector3(-x, 0f, z), new Vector3(x, 0f, z), new Vector3(x, 0f, -z) };
            triangles = new int[] { 0, 1, 2, 0, 2, 3 };
        }
        else if (rangeType == RangeType.Ring)
        {
            // An inner and an outer point at each of Segments + 1 angles round the circle, two
            // triangles between each pair and the next.
            vertices = new Vector3[(Segments + 1) * 2];
            triangles = new int[Segments * 6];
            for (int i = 0; i <= Segments; i++)
            {
                Vector3 rim = Rim(360f * i / Segments - 180f);
                vertices[i * 2] = rim * m_InsideRadius;
                vertices[i * 2 + 1] = rim * m_Radius;
            }
            for (int i = 0; i < Segments; i++)
            {
                int inner = i * 2;
                triangles[i * 6] = inner;
                triangles[i * 6 + 1] = inner + 1;
                triangles[i * 6 + 2] = inner + 3;
                triangles[i * 6 + 3] = inner;
                triangles[i * 6 + 4] = inner + 3;
                triangles[i * 6 + 5] = inner + 2;
            }
        }
        else
        {
            // A fan as TestMesh builds it: the centre, then Segments + 1 rim points from half the
            // angle on one side of +z to half on the other; a circle is a fan of 360 degrees.
            float angle = rangeType == RangeType.Sector ? m_Angle : 360f;
            vertices = new Vector3[Segments + 2];
            triangles = new int[Segments * 3];
            for (int i = 0; i <= Segments; i++)
            {
                vertices[i + 1] = Rim(angle * i / Segments - angle / 2) * m_Radius;
            }
            for (int i = 0; i < Segments; i++)
            {
                triangles[i * 3] = 0;
                triangles[i * 3 + 1] = i + 1;
                triangles[i * 3 + 2] = i + 2;
            }
        }

        // UVs are the shape's own x/z, before it is turned and placed, as TestMesh's are.
        Vector2[] uvs = new Vector2[vertices.Length];
        Quaternion turn = Quaternion.Euler(0f, m_Direction, 0f);
        Vector3 place = new Vector3(PosX, 0f, PosZ);
        for (int i = 0; i < vertices.Length; i++)
        {
            uvs[i] = new Vector2(vertices[i].x, vertices[i].z);
            vertices[i] = turn * vertices[i] + place;
        }
        Mesh mesh = new Mesh();
        mesh.vertices = vertices;
        mesh.triangles = triangles;
        mesh.uv = uvs;
        return mesh;
    }

    // The point at unit distance from the centre, degrees round from +z towards +x.
    static Vector3 Rim(float degrees)
    {
        float rads = Mathf.Deg2Rad * degrees;
        return new Vector3(Mathf.Sin(rads), 0f, Mathf.Cos(rads));
    }
}
