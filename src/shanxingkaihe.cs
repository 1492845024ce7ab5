using SLua;
using UnityEngine;

/// <summary>
/// A sector (shan xing) that opens or closes (kai he): its mesh is built as TestMesh builds it,
/// from radius and an angle that grows from 0 to angleDegree (Open) or shrinks from angleDegree
/// to 0 (Close) over Seconds, as m_Timer counts up. Setting m_Timer to 0 starts it again.
/// </summary>
[CustomLuaClass]
public class shanxingkaihe : MonoBehaviour
{
	public enum Mode
	{
		Open,
		Close,
	}

	public Mode mode;
	public float radius = 2.0f;
	public float angleDegree = 100.0f;
	// Seconds since the sector started opening or closing.
	public float m_Timer;

	// Seconds a full open or close takes.
	private const float Seconds = 1f;
	private const int Segments = 10;
	private const int Precision = 1000;

	private MeshFilter meshFilter;
	private TestMesh.SectorMeshCreator creator = new TestMesh.SectorMeshCreator();

	void Awake()
	{
		meshFilter = GetComponent<MeshFilter>();
	}

	void Update()
	{
		m_Timer += Time.deltaTime;
		float opened = Mathf.Clamp01(m_Timer / Seconds);
		float angle = angleDegree * (mode == Mode.Open ? opened : 1f - opened);
		meshFilter.mesh = creator.CreateMesh(radius, angle, Segments, Precision, Precision);
	}
}
