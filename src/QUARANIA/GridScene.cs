/*
 * Holds a scene's static map and builds its helper subsystems around it, handing each one this
 * scene. Column queries fill a CubeArray with the static map's cubes at a cell plus those of every
 * dynamic object except excludedUuid, then read the underfooting cube from it. Arrays made here
 * are released in finally, except in GetCubeArray and GetGridCubeArray, which hand their array to
 * the caller.
 */
namespace QUARANIA
{
	public class GridScene
	{
		public const float MIN_DIFF = 0.5f;

		public const float LERP_AGENT_HEIGHT = 2f;

		public StaticMap staticMap;

		public JumpPoints jumpPoints;

		public DynamicObjects dynamicObjects;

		public GridMove move;

		public GridRaycast raycast;

		public GridArrange arrange;

		public GridScene(StaticMap staticMap)
		{
			this.staticMap = staticMap;
			this.jumpPoints = new JumpPoints(this);
			this.dynamicObjects = new DynamicObjects();
			this.move = new GridMove(this);
			this.raycast = new GridRaycast(this);
			this.arrange = new GridArrange(this);
		}

		/// <summary>
		/// Disposes the static map and clears the dynamic objects, then drops every subsystem
		/// reference.
		/// </summary>
		public void Dispose()
		{
			if (this.staticMap != null)
			{
				this.staticMap.Dispose();
				this.staticMap = null;
			}
			if (this.jumpPoints != null)
			{
				this.jumpPoints = null;
			}
			if (this.dynamicObjects != null)
			{
				this.dynamicObjects.Clear();
				this.dynamicObjects = null;
			}
			this.move = null;
			this.raycast = null;
			this.arrange = null;
		}

		/// <summary>
		/// Builds the column at a world position, asking dynamic objects at the center given by
		/// GetCenterXZ. The caller must call _release on the result.
		/// </summary>
		public CubeArray GetCubeArray(float x, float z, float minHoleHeight, long excludedUuid)
		{
			CubeArray cubeArray = CubeArray.Create();
			this.staticMap.InsertCubeArrayTo(cubeArray, x, z, minHoleHeight);
			float centerX;
			float centerZ;
			this.staticMap.GetCenterXZ(x, z, out centerX, out centerZ);
			foreach (DynamicObject current in this.dynamicObjects.Values)
			{
				if (current.uuid != excludedUuid)
				{
					current.InsertCubeArrayTo(cubeArray, centerX, centerZ, minHoleHeight);
				}
			}
			return cubeArray;
		}

		/// <summary>
		/// Same as GetCubeArray but by grid indices, using the cell center from GetPositionByGrid;
		/// dynamic objects are skipped when there are none. The caller must release the result.
		/// </summary>
		public CubeArray GetGridCubeArray(int gridX, int gridZ, float minHoleHeight, long excludedUuid)
		{
			CubeArray cubeArray = CubeArray.Create();
			this.staticMap.InsertCubeArrayTo(cubeArray, gridX, gridZ, minHoleHeight);
			if (this.dynamicObjects.Count > 0)
			{
				float centerX = GridScene.GetPositionByGrid(gridX, this.staticMap.collider.Step);
				float centerZ = GridScene.GetPositionByGrid(gridZ, this.staticMap.collider.Step);
				foreach (DynamicObject current in this.dynamicObjects.Values)
				{
					if (current.uuid != excludedUuid)
					{
						current.InsertCubeArrayTo(cubeArray, centerX, centerZ, minHoleHeight);
					}
				}
			}
			return cubeArray;
		}

		/// <summary>
		/// Raises the found cube's reference count before the array is released, so the caller owns
		/// a reference; returns null when the array yields no underfooting cube.
		/// </summary>
		public CompositedCube GetUnderfootingCube(int gridX, int gridZ, float currentY, float minHoleHeight, long excludedUuid)
		{
			CubeArray cubeArray = CubeArray.Create();
			CompositedCube result;
			try
			{
				this.staticMap.InsertCubeArrayTo(cubeArray, gridX, gridZ, minHoleHeight);
				if (this.dynamicObjects.Count > 0)
				{
					float centerX = GridScene.GetPositionByGrid(gridX, this.staticMap.collider.Step);
					float centerZ = GridScene.GetPositionByGrid(gridZ, this.staticMap.collider.Step);
					foreach (DynamicObject current in this.dynamicObjects.Values)
					{
						if (current.uuid != excludedUuid)
						{
							current.InsertCubeArrayTo(cubeArray, centerX, centerZ, minHoleHeight);
						}
					}
				}
				CompositedCube underfootingCube = cubeArray.GetUnderfootingCube(currentY);
				if (underfootingCube != null)
				{
					underfootingCube._increaseRefCnt();
				}
				result = underfootingCube;
			}
			finally
			{
				cubeArray._release();
			}
			return result;
		}

		/// <summary>
		/// Keeps localX inside cell gridX, moving an outside value to 0.001 inside the nearer edge.
		/// Example: step 2 and gridX 3 span 6 to 8, so 8.5 becomes 7.999 and 5 becomes 6.001.
		/// </summary>
		public float AdjustMargin(int gridX, float localX)
		{
			float step = this.staticMap.collider.Step;
			int gridByPosition = GridScene.GetGridByPosition(localX, step);
			int num = gridByPosition - gridX;
			float result;
			if (num == 0)
			{
				result = localX;
			}
			else
			{
				if (num <= 0)
				{
					result = gridX * step + 0.001f;
				}
				else
				{
					result = (gridX + 1) * step - 0.001f;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns y unchanged when there is no underfooting cube; otherwise returns the collider's
		/// interpolated height at x, z.
		/// </summary>
		public float GetLerp(float x, float y, float z, long excludedUuid)
		{
			int gridX = GridScene.GetGridByPosition(x, this.staticMap.collider.Step);
			int gridZ = GridScene.GetGridByPosition(z, this.staticMap.collider.Step);
			CubeArray gridCubeArray = this.GetGridCubeArray(gridX, gridZ, 1.5f, excludedUuid);
			float result;
			try
			{
				CompositedCube underfootingCube = gridCubeArray.GetUnderfootingCube(y);
				if (underfootingCube != null)
				{
					y = underfootingCube.colliderObject.GetLerpY(x, y, z, this.staticMap.MaxHeightThatCanWalk);
				}
				result = y;
			}
			finally
			{
				gridCubeArray._release();
			}
			return result;
		}

		/// <summary>
		/// Snaps y to the underfooting cube's top, optionally refined by its collider's
		/// interpolation; y is unchanged when no cube is found.
		/// </summary>
		public float GetUnderfootingY(float x, float y, float z, bool isLerp, long excludedUuid)
		{
			int gridX = GridScene.GetGridByPosition(x, this.staticMap.collider.Step);
			int gridZ = GridScene.GetGridByPosition(z, this.staticMap.collider.Step);
			CubeArray gridCubeArray = this.GetGridCubeArray(gridX, gridZ, 1.5f, excludedUuid);
			float result;
			try
			{
				CompositedCube underfootingCube = gridCubeArray.GetUnderfootingCube(y);
				if (underfootingCube != null)
				{
					y = underfootingCube.TopY;
					if (isLerp)
					{
						y = underfootingCube.colliderObject.GetLerpY(x, y, z, this.staticMap.MaxHeightThatCanWalk);
					}
				}
				result = y;
			}
			finally
			{
				gridCubeArray._release();
			}
			return result;
		}

		/// <summary>
		/// Gives the invalid type unless the underfooting cube's top is within MaxHeightThatCanWalk
		/// of y, above or below.
		/// </summary>
		public int GetTerrainType(float x, float y, float z, long excludedUuid)
		{
			int gridX = GridScene.GetGridByPosition(x, this.staticMap.collider.Step);
			int gridZ = GridScene.GetGridByPosition(z, this.staticMap.collider.Step);
			CubeArray gridCubeArray = this.GetGridCubeArray(gridX, gridZ, 1.5f, excludedUuid);
			int result;
			try
			{
				CompositedCube underfootingCube = gridCubeArray.GetUnderfootingCube(y);
				int terrainType = GridCube.TERRAIN_TYPE_INVALID;
				if (underfootingCube != null && System.Math.Abs(y - underfootingCube.TopY) <= this.staticMap.MaxHeightThatCanWalk)
				{
					terrainType = underfootingCube.TerrainType;
				}
				result = terrainType;
			}
			finally
			{
				gridCubeArray._release();
			}
			return result;
		}

		public bool InGridScope(float x, float y, float z)
		{
			int gridX = GridScene.GetGridByPosition(x, this.staticMap.collider.Step);
			int gridZ = GridScene.GetGridByPosition(z, this.staticMap.collider.Step);
			return this.staticMap.collider.IsGridValid(gridX, gridZ);
		}

		/// <summary>
		/// Truncates, then subtracts one for negative positions: with step 1, 2.5 maps to 2 and
		/// -0.5 maps to -1.
		/// </summary>
		public static int GetGridByPosition(float position, float step)
		{
			return (position >= 0f) ? ((int)(position / step)) : ((int)(position / step) - 1);
		}

		/// <summary>
		/// Returns the center of the cell: grid 3 with step 2 gives 7.
		/// </summary>
		public static float GetPositionByGrid(int grid, float step)
		{
			return (grid + 0.5f) * step;
		}

		/// <summary>
		/// Uses only the static map's bottom cube at the point, and returns false when there is
		/// none.
		/// </summary>
		public bool IsAboveGround(UnityEngine.Vector3 point)
		{
			GridCube bottomCube = this.staticMap.GetBottomCube(point);
			return bottomCube != null && point.y > bottomCube.BottomY;
		}
	}
}
