/*
 * Builds a flat circular-sector mesh in the XZ plane and assigns it to this object's MeshFilter
 * every frame. The sector is set by radius, angle and segment count. SectorMeshCreator caches the
 * last mesh and builds a new one only when the segment count changes, or when radius or angle
 * changes by at least one step of the given precision. The gizmo methods fetch the mesh the same
 * way and draw its triangle edges in world space.
 */
using UnityEngine;
using SLua;

[CustomLuaClass]
public class TestMesh : MonoBehaviour {
	MeshFilter meshFilter;

	public float radius = 2.0f;

	public float angleDegree = 100.0f;

	public int segments = 10;

	/// <summary>
	/// Change tolerance for the rebuild check. With 1000, an angle change of 0.0005 degrees gives
	/// (int)0.5 = 0 and keeps the cached mesh, while a change of 0.002 degrees gives 2 and builds a
	/// new one.
	/// </summary>
	public int angleDegreePrecision = 1000;
	public int radiusPrecision = 1000;

	SectorMeshCreator creator = new SectorMeshCreator();
	[ExecuteInEditMode]
	void Awake()
	{
		meshFilter = GetComponent<MeshFilter>();
	}
	// Update is called once per frame
	void Update () 
	{
		// When nothing has changed, the same cached Mesh instance is assigned again.
		meshFilter.mesh = creator.CreateMesh(radius, angleDegree, segments, angleDegreePrecision, radiusPrecision);
	}


	/// <summary>
	/// Gray for every object, green when it is selected.
	/// </summary>
	void OnDrawGizmos()
	{
		Gizmos.color = Color.gray;
		DrawMesh();
	}

	void OnDrawGizmosSelected()
	{
		Gizmos.color = Color.green;
		DrawMesh();
	}

	void DrawMesh()
	{
		Mesh mesh = creator.CreateMesh(radius, angleDegree, segments, angleDegreePrecision, radiusPrecision);
		
		int[] triangles = mesh.triangles;
		// Reads the triangle list in groups of three and draws all three edges of each triangle.
		for(int i = 0; i < triangles.Length; i += 3)
		{
			Gizmos.DrawLine(convert2World(mesh.vertices[triangles[i]]), convert2World(mesh.vertices[triangles[i + 1]]));
			Gizmos.DrawLine(convert2World(mesh.vertices[triangles[i]]), convert2World(mesh.vertices[triangles[i + 2]]));
			Gizmos.DrawLine(convert2World(mesh.vertices[triangles[i + 1]]), convert2World(mesh.vertices[triangles[i + 2]]));
		}
	}

	Vector3 convert2World(Vector3 src)
	{
		return transform.TransformPoint(src);
	}

	/// <summary>
	/// Holds the parameters of the last successful build. They start at zero, so the first call
	/// with a non-zero segment count always builds.
	/// </summary>
	internal class SectorMeshCreator
	{


		float radius;

		float angleDegree;

		int segments;

		Mesh cacheMesh;

		public Mesh CreateMesh(float radius, float angleDegree, int segments, int angleDegreePrecision, int radiusPrecision)
		{
			if(checkDiff(radius, angleDegree, segments, angleDegreePrecision, radiusPrecision))
			{
				Mesh temp = Create(radius, angleDegree, segments);
				if(temp != null)
				{
					cacheMesh = temp;
					// The segment count is stored as passed. A request for 0 segments builds a
					// one-segment mesh but keeps 0 here, so repeated 0 requests reuse it.
					this.radius = radius;
					this.angleDegree = angleDegree;
					this.segments = segments;
				}

			}
			return cacheMesh;
		}
		Mesh Create(float radius, float angleDegree, int segments)
		{
			if(segments == 0)
			{
				// Zero segments would give an empty fan, so the sector is drawn as a single
				// triangle.
				segments = 1;
			}
			Mesh mesh = new Mesh();
			// The center vertex plus segments + 1 points on the arc. For example, 10 segments
			// gives 12 vertices.
			Vector3[] vertices = new Vector3[3 + segments - 1];

			vertices[0] = new Vector3(0f, 0f, 0f);
			
			// Convert to radians & precalculate
			float angleRads = Mathf.Deg2Rad * angleDegree;
			// The arc runs from +angle/2 down to -angle/2 around the +X axis. For 100 degrees and
			// 10 segments, the points lie at 50, 40 and so on down to -50 degrees.
			float currAngle = angleRads/2;
			float angleStep = angleRads / segments;
			
			for(int c=1; c<vertices.Length; c++)
			{
				vertices[c] = new Vector3(Mathf.Cos(currAngle) * radius, 0f, Mathf.Sin(currAngle) * radius);
				currAngle -= angleStep;
			}
			
			int[] triangles = new int[segments * 3];

			int cursor = 0;
			int start = 1;
			// Builds a fan: triangle k uses the center and arc points k and k+1. For example,
			// (0,1,2), (0,2,3) and so on.
			while(cursor < triangles.Length)
			{
				triangles[cursor] = 0;
				triangles[cursor + 1] = start;
				triangles[cursor + 2] = start + 1;

				cursor += 3;
				start = start + 1;
			}

			
			mesh.vertices = vertices;
			mesh.triangles = triangles;

			Vector2[] uvs = new Vector2[vertices.Length];
			for (int i = 0; i < uvs.Length; ++i)
			{
				// UVs are the raw local X and Z positions, so they scale with the radius and run
				// from -radius to radius rather than from 0 to 1.
				uvs[i] = new Vector2(vertices[i].x, vertices[i].z);
			}
			mesh.uv = uvs;
			return mesh;
		}


		bool checkDiff(float radius, float angleDegree, int segments, int angleDegreePrecision, int radiusPrecision)
		{
			// Casting to int truncates toward zero, so only differences of at least one full
			// precision step, positive or negative, count as changes.
			return  segments != this.segments ||
					 (int)((angleDegree - this.angleDegree) * angleDegreePrecision) != 0 ||
					 (int)((radius - this.radius) * radiusPrecision) != 0;
		}
	}

}
