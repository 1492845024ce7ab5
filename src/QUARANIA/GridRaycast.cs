using System;

namespace QUARANIA
{
	public class GridRaycast
	{
		private delegate GridRaycast.EHitResult CheckHit(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, bool onlyMainland, out UnityEngine.Vector3 hit);

		private delegate GridRaycast.EHitResult CheckHitWithDynamicObj(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, CompositedCube cube, int indexOfCubeArray, out UnityEngine.Vector3 hit);

		private enum EHitResult
		{
			None,
			Hit,
			Keep4Backtrace,
			Backtrace
		}

		private readonly GridScene scene;

		private Utils.DrawCurveUtils.EDrawPointType drawPointType;

		public GridRaycast(GridScene scene)
		{
			this.scene = scene;
		}

		public UnityEngine.Vector3 GetRaycastPointByClickGround(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, UnityEngine.Vector3 playerPos, float lengthOfRay)
		{
			GridCube underfootingCube = this.scene.staticMap.GetUnderfootingCube(playerPos);
			// The search is restricted to mainland when the player stands on mainland or on a low
			// bottom cube that can be walked over.
			bool onlyMainland = underfootingCube != null && (underfootingCube.IsMainland() || (underfootingCube.IndexOfCubeArray == 0 && underfootingCube.TopY - underfootingCube.BottomY < this.scene.staticMap.MaxHeightThatCanWalk));
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.ClickGround;
			UnityEngine.Vector3 result;
			try
			{
				bool flag = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (flag)
				{
					Utils.DrawCurveUtils.Clear(this.drawPointType);
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				UnityEngine.Vector3 vector;
				bool raycastPoint = this.GetRaycastPoint(start, direction, lengthOfRay, onlyMainland, GridRaycast.CheckHitByClickGround, flag, out vector);
				if (flag)
				{
					if (raycastPoint)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", vector, UnityEngine.Color.red);
					}
				}
				// A miss falls back to the player's position, so a click never returns a zero
				// point.
				result = ((!raycastPoint) ? playerPos : vector);
			}
			finally
			{
				// The draw type is reset even on exceptions, so later debug points are not filed
				// under this query.
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		public bool GetRaycastPointByCamera(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, bool onlyMainland, bool clearDebugCurve, out UnityEngine.Vector3 hitPoint)
		{
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.RaycastByCamera;
			bool result;
			try
			{
				bool flag = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (flag)
				{
					// When clearDebugCurve is false, points from several camera casts build up
					// together.
					if (clearDebugCurve)
					{
						Utils.DrawCurveUtils.Clear(this.drawPointType);
					}
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				bool raycastPoint = this.GetRaycastPoint(start, direction, lengthOfRay, onlyMainland, GridRaycast.CheckHitByCamera, flag, out hitPoint);
				if (flag)
				{
					if (raycastPoint)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", hitPoint, UnityEngine.Color.red);
						GridCube[] cubeArrayByPosition = this.scene.staticMap.collider.GetCubeArrayByPosition(hitPoint.x, hitPoint.z);
						if (cubeArrayByPosition != null && cubeArrayByPosition.Length > 0)
						{
							GridCube gridCube = cubeArrayByPosition[0];
							Utils.DrawCurveUtils.Add(this.drawPointType, string.Concat(new object[]
							{
								"height[",
								gridCube.TopY,
								",",
								gridCube.BottomY,
								"]"
							}), hitPoint, UnityEngine.Color.green);
						}
					}
				}
				result = raycastPoint;
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		/// <summary>
		/// Lifts start by maxAddY, but keeps it 0.1 below the first cube above start.y so the ray
		/// does not begin inside a ceiling, then casts to end.
		/// </summary>
		public bool GetRaycastPointBySkill(UnityEngine.Vector3 start, float maxAddY, UnityEngine.Vector3 end, out UnityEngine.Vector3 hitPoint)
		{
			// 0 is passed as the excluded uuid, so no dynamic object is left out.
			long num = 0L;
			CubeArray cubeArray = this.scene.GetCubeArray(start.x, start.z, 1.5f, num);
			UnityEngine.Vector3 normalized;
			float magnitude;
			try
			{
				float num2 = start.y + maxAddY;
				for (int i = 0; i < cubeArray.Count(); i++)
				{
					CompositedCube compositedCube = cubeArray.get(i);
					bool flag = compositedCube.BottomY > start.y;
					if (flag)
					{
						num2 = UnityEngine.Mathf.Min(num2, compositedCube.BottomY - 0.1f);
						break;
					}
				}
				start = new UnityEngine.Vector3(start.x, num2, start.z);
				UnityEngine.Vector3 vector = end - start;
				normalized = vector.normalized;
				magnitude = vector.magnitude;
			}
			finally
			{
				// The CubeArray must be released even if the height search throws.
				cubeArray._release();
			}
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.RaycastBySkill;
			bool result;
			try
			{
				bool flag2 = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (flag2)
				{
					Utils.DrawCurveUtils.Clear(this.drawPointType);
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				bool raycastPointWithDynamicObj = this.GetRaycastPointWithDynamicObj(num, start, normalized, magnitude, GridRaycast.CheckHitBySkill, flag2, out hitPoint);
				if (flag2)
				{
					if (raycastPointWithDynamicObj)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", hitPoint, UnityEngine.Color.red);
					}
				}
				result = raycastPointWithDynamicObj;
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		public bool GetRaycastPointByArrange(long uuid, UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, out UnityEngine.Vector3 hitPoint)
		{
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.RaycastByArrange;
			bool result;
			try
			{
				bool flag = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (flag)
				{
					Utils.DrawCurveUtils.Clear(this.drawPointType);
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				bool raycastPointWithDynamicObj = this.GetRaycastPointWithDynamicObj(uuid, start, direction, lengthOfRay, GridRaycast.CheckHitByArrange, flag, out hitPoint);
				if (flag)
				{
					if (raycastPointWithDynamicObj)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", hitPoint, UnityEngine.Color.red);
					}
				}
				result = raycastPointWithDynamicObj;
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		/// <summary>
		/// With onlyMainland, decides whether the ray segment from height current to next hits this
		/// cube. The cube is treated as solid from bottom (num2) to top (num), and mainland cubes
		/// are flattened to their top. Without onlyMainland the normal test is used.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByClickGround(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, bool onlyMainland, out UnityEngine.Vector3 hit)
		{
			GridRaycast.EHitResult result;
			if (onlyMainland)
			{
				bool flag = cube.IsMainland();
				float num = cube.TopY;
				float num2 = (!flag) ? cube.BottomY : num;
				// With mask 8 the cube's top is lowered to its bottom, so it has no height.
				bool flag2 = cube.HaveMask(8);
				if (flag2)
				{
					num = num2;
				}
				GridRaycast.EHitResult eHitResult = GridRaycast.EHitResult.None;
				hit = UnityEngine.Vector3.zero;
				// Passes when the segment's height range overlaps the cube's vertical span.
				bool flag3 = num2 <= UnityEngine.Mathf.Max(current, next) && num >= UnityEngine.Mathf.Min(current, next);
				if (flag3)
				{
					bool flag4 = flag;
					if (flag4)
					{
						float hitY = num;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY, borderX, borderZ);
						result = GridRaycast.EHitResult.Hit;
						return result;
					}
					bool flag5 = cube.HaveMask(4);
					if (flag5)
					{
						float hitY2 = UnityEngine.Mathf.Min(current, num);
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY2, borderX, borderZ);
						result = GridRaycast.EHitResult.Hit;
						return result;
					}
					bool flag6 = current >= next;
					if (flag6)
					{
						bool flag7 = current >= num;
						if (flag7)
						{
							float hitY3 = num;
							hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY3, borderX, borderZ);
							result = GridRaycast.EHitResult.Hit;
							return result;
						}
						// The point at the current height. It counts as a hit only when the top is
						// less than 0.3 above it.
						hit = start + direction * ((current - start.y) / direction.y);
						bool flag8 = num - current < 0.3;
						if (flag8)
						{
							result = GridRaycast.EHitResult.Hit;
							return result;
						}
					}
					else
					{
						float hitY4 = (!(current < num2)) ? current : num2;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY4, borderX, borderZ);
					}
					// A crossing that is not a definite hit is kept as a fallback point.
					eHitResult = GridRaycast.EHitResult.Keep4Backtrace;
				}
				// Reaching the bottom cube's base ends the search. Its point is used only if no
				// fallback was kept first.
				bool flag9 = cube.IndexOfCubeArray == 0 && System.Math.Min(current, next) <= num2;
				if (flag9)
				{
					float hitY5 = num2;
					hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY5, borderX, borderZ);
					result = GridRaycast.EHitResult.Backtrace;
				}
				else
				{
					result = eHitResult;
				}
			}
			else
			{
				result = GridRaycast.CheckHitByNormal(ref start, ref direction, current, next, borderX, borderZ, cube, out hit);
			}
			return result;
		}

		/// <summary>
		/// For a falling segment, hits the top face or the current height when already inside the
		/// cube. For a rising segment, hits the bottom face or the current height. In the bottom
		/// cube, index 0, a falling ray below its base still counts as a hit.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByNormal(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, out UnityEngine.Vector3 hit)
		{
			bool flag = cube.IsMainland();
			float num = cube.TopY;
			float num2 = (!flag) ? cube.BottomY : num;
			bool flag2 = cube.HaveMask(8);
			if (flag2)
			{
				num = num2;
			}
			bool flag3 = current >= next;
			if (flag3)
			{
				bool flag4 = current > num;
				if (flag4)
				{
					bool flag5 = next <= num;
					if (flag5)
					{
						float hitY = num;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					bool flag6 = current >= num2 || cube.IndexOfCubeArray == 0;
					if (flag6)
					{
						float hitY2 = current;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY2, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			else
			{
				bool flag7 = current < num2;
				if (flag7)
				{
					bool flag8 = next >= num2;
					if (flag8)
					{
						float hitY3 = num2;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY3, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					bool flag9 = current <= num;
					if (flag9)
					{
						float hitY4 = current;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY4, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			hit = UnityEngine.Vector3.zero;
			return GridRaycast.EHitResult.None;
		}

		/// <summary>
		/// With onlyMainland, only the bottom cube counts, and it is hit once the segment reaches
		/// its surface height.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByCamera(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, bool onlyMainland, out UnityEngine.Vector3 hit)
		{
			GridRaycast.EHitResult result;
			if (onlyMainland)
			{
				bool flag = cube.IndexOfCubeArray == 0;
				if (flag)
				{
					float num = (!cube.IsMainland()) ? cube.BottomY : cube.TopY;
					bool flag2 = UnityEngine.Mathf.Min(current, next) <= num;
					if (flag2)
					{
						float hitY = num;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY, borderX, borderZ);
						result = GridRaycast.EHitResult.Hit;
						return result;
					}
				}
				hit = UnityEngine.Vector3.zero;
				result = GridRaycast.EHitResult.None;
			}
			else
			{
				result = GridRaycast.CheckHitByNormal(ref start, ref direction, current, next, borderX, borderZ, cube, out hit);
			}
			return result;
		}

		/// <summary>
		/// Places the hit on the ray at height hitY. If the ray is nearly level, or hitY lies
		/// outside the segment, it uses the cell border on the dominant axis instead.
		/// </summary>
		private static UnityEngine.Vector3 GetHitPoint(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float currentY, float nextY, float hitY, float borderX, float borderZ)
		{
			bool flag = System.Math.Abs(direction.y) > 0.01f && GridRaycast.IsBetween(hitY, currentY, nextY);
			UnityEngine.Vector3 result;
			if (flag)
			{
				result = start + direction * ((hitY - start.y) / direction.y);
			}
			else
			{
				bool flag2 = System.Math.Abs(direction.x) > System.Math.Abs(direction.z);
				if (flag2)
				{
					result = start + direction * ((borderX - start.x) / direction.x);
				}
				else
				{
					result = start + direction * ((borderZ - start.z) / direction.z);
				}
			}
			return result;
		}

		/// <summary>
		/// The order of the bounds does not matter, and both ends are included.
		/// </summary>
		private static bool IsBetween(float x, float min, float max)
		{
			return (!(min < max)) ? (x >= max && x <= min) : (x >= min && x <= max);
		}

		/// <summary>
		/// Marches the ray column by column over the static grid and asks checkHit about each cube
		/// in every column it crosses. Returns false with hitPoint zero when nothing is hit or the
		/// ray misses the grid.
		/// </summary>
		private bool GetRaycastPoint(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, bool onlyMainland, GridRaycast.CheckHit checkHit, bool debugDrawCurve, out UnityEngine.Vector3 hitPoint)
		{
			hitPoint = UnityEngine.Vector3.zero;
			// Rays longer than 1000 throw instead of being clipped, so callers must keep
			// lengthOfRay at or below 1000.
			bool flag = lengthOfRay > 1000f;
			if (flag)
			{
				throw new Exception("raylength > 1000");
			}
			direction = direction.normalized;
			UnityEngine.Vector3 vector = start + direction * lengthOfRay;
			ColliderShape<GridCube> collider = this.scene.staticMap.collider;
			float step = collider.Step;
			int positionByGrid = GridScene.GetGridByPosition(start.x, step);
			int positionByGrid2 = GridScene.GetGridByPosition(start.z, step);
			int positionByGrid3 = GridScene.GetGridByPosition(vector.x, step);
			int positionByGrid4 = GridScene.GetGridByPosition(vector.z, step);
			// Rejects the ray early when both ends lie on the same outer side of the grid in X or
			// Z, or both lie below -1 or above 655 in height.
			bool flag2 = (positionByGrid < 0 && positionByGrid3 < 0) || (positionByGrid >= collider.GridCountX && positionByGrid3 >= collider.GridCountX) || (positionByGrid2 < 0 && positionByGrid4 < 0) || (positionByGrid2 >= collider.GridCountZ && positionByGrid4 >= collider.GridCountZ) || (start.y < -1f && vector.y < -1f) || (start.y > 655f && vector.y > 655f);
			bool result;
			if (flag2)
			{
				result = false;
			}
			else
			{
				bool flag3 = false;
				// When both ends fall in one column there is nothing to march, so the cubes are
				// tested once with the ray's own start and end heights.
				bool flag4 = positionByGrid == positionByGrid3 && positionByGrid2 == positionByGrid4;
				bool result2;
				if (flag4)
				{
					GridCube[] cubeArray = collider.GetCubeArray(positionByGrid, positionByGrid2);
					bool flag5 = cubeArray != null && cubeArray.Length > 0;
					if (flag5)
					{
						// With onlyMainland only the bottom cube, index 0, is tested. Otherwise
						// the stack is scanned from its highest index down.
						for (int i = onlyMainland ? 0 : (cubeArray.Length - 1); i >= 0; i--)
						{
							UnityEngine.Vector3 vector2;
							GridRaycast.EHitResult eHitResult = checkHit(ref start, ref direction, start.y, vector.y, start.x, start.z, cubeArray[i], onlyMainland, out vector2);
							switch (eHitResult)
							{
							case GridRaycast.EHitResult.None:
								flag3 = false;
								break;
							case GridRaycast.EHitResult.Hit:
								hitPoint = vector2;
								result2 = true;
								return result2;
							// A Keep4Backtrace result is only a fallback. The first one in a run
							// is kept, and a later Backtrace keeps it instead of its own point.
							case GridRaycast.EHitResult.Keep4Backtrace:
								bool flag6 = !flag3;
								if (flag6)
								{
									flag3 = true;
									hitPoint = vector2;
								}
								break;
							case GridRaycast.EHitResult.Backtrace:
								bool flag7 = !flag3;
								if (flag7)
								{
									hitPoint = vector2;
								}
								result2 = true;
								return result2;
							}
						}
					}
					hitPoint = UnityEngine.Vector3.zero;
					result2 = false;
				}
				else
				{
					float num = start.y;
					bool flag8 = UnityEngine.Mathf.Abs(direction.x) > UnityEngine.Mathf.Abs(direction.z);
					// Slope of height per unit of travel along the dominant horizontal axis.
					// Dividing by the larger component avoids a near-zero divisor. For example,
					// direction (0.8, -0.6, 0) gives -0.75 per unit of x.
					float num2 = (!flag8) ? (direction.y / direction.z) : (direction.y / direction.x);
					bool flag9 = false;
					bool flag16 = true;
					Line2DIterator line2DIterator = new Line2DIterator(step, start.x, start.z, vector.x, vector.z);
					BorderPoint current = line2DIterator.Current;
					while (!flag9 && flag16)
					{
						flag16 = line2DIterator.MoveNext();
						// In the end's cell, the last stretch runs on to the ray's end.
						BorderPoint current2 = flag16 ? line2DIterator.Current : new BorderPoint(current.GridX, current.GridZ, vector.x, vector.z);
						// Stops once the walk has left the grid in the direction of travel (the
						// stretch in its last cell is tested first). Cells that are merely out of
						// range on the far side never stop it.
						bool flag10 = (direction.x < 0f && current.GridX < 0) || (direction.x > 0f && current.GridX >= collider.GridCountX) || (direction.z < 0f && current.GridZ < 0) || (direction.z > 0f && current.GridZ >= collider.GridCountZ);
						if (flag10)
						{
							break;
						}
						// Horizontal distance from the previous border point, measured on the same
						// axis as the slope, so num4 is the ray height at this border. For
						// example, from y 10, moving 2 along x at slope -0.75 gives 8.5.
						float num3 = (!flag8) ? (current2.LocalZ - current.LocalZ) : (current2.LocalX - current.LocalX);
						float num4 = num + num2 * num3;
						bool flag11 = debugDrawCurve;
						if (flag11)
						{
							Utils.DrawCurveUtils.Add(this.drawPointType, string.Concat(new object[]
							{
								current2.GridX,
								"_",
								current2.GridZ
							}), new UnityEngine.Vector3(current2.LocalX, num4, current2.LocalZ));
						}
						// Stops when the ray has dropped below -1 or climbed to 655, the same height
						// bounds used by the early rejection.
						bool flag12 = (direction.y < 0f && num < -1f) || (direction.y > 0f && num >= 655f);
						if (flag12)
						{
							break;
						}
						// The stretch from the last border to this one lies in the cell it leaves.
						GridCube[] cubeArray2 = collider.GetCubeArray(current.GridX, current.GridZ);
						bool flag13 = cubeArray2 != null && cubeArray2.Length > 0;
						if (flag13)
						{
							for (int j = cubeArray2.Length - 1; j >= 0 && !flag9; j--)
							{
								UnityEngine.Vector3 vector3;
								GridRaycast.EHitResult eHitResult = checkHit(ref start, ref direction, num, num4, current.LocalX, current.LocalZ, cubeArray2[j], onlyMainland, out vector3);
								switch (eHitResult)
								{
								case GridRaycast.EHitResult.None:
									// A None result clears the pending flag, so a Keep4Backtrace
									// point can be replaced by a later one after a gap.
									flag3 = false;
									break;
								case GridRaycast.EHitResult.Hit:
									hitPoint = vector3;
									flag9 = true;
									break;
								case GridRaycast.EHitResult.Keep4Backtrace:
									bool flag14 = !flag3;
									if (flag14)
									{
										flag3 = true;
										hitPoint = vector3;
									}
									break;
								case GridRaycast.EHitResult.Backtrace:
									bool flag15 = !flag3;
									if (flag15)
									{
										hitPoint = vector3;
									}
									flag9 = true;
									break;
								}
							}
						}
						// The border and height just reached become the start of the next segment.
						current = current2;
						num = num4;
					}
					result2 = flag9;
				}
				result = result2;
			}
			return result;
		}

		/// <summary>
		/// Works like GetRaycastPoint, but each column also includes dynamic objects. On a miss
		/// hitPoint keeps the ray's end point, but in the single-column case a miss sets it to
		/// zero.
		/// </summary>
		private bool GetRaycastPointWithDynamicObj(long uuid, UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, GridRaycast.CheckHitWithDynamicObj checkHit, bool debugDrawCurve, out UnityEngine.Vector3 hitPoint)
		{
			hitPoint = UnityEngine.Vector3.zero;
			bool flag = lengthOfRay > 1000f;
			if (flag)
			{
				throw new Exception("raylength > 1000");
			}
			direction = direction.normalized;
			UnityEngine.Vector3 vector = start + direction * lengthOfRay;
			// Default hit position for the marching branch when nothing is hit.
			hitPoint = vector;
			ColliderShape<GridCube> collider = this.scene.staticMap.collider;
			float step = collider.Step;
			int positionByGrid = GridScene.GetGridByPosition(start.x, step);
			int positionByGrid2 = GridScene.GetGridByPosition(start.z, step);
			int positionByGrid3 = GridScene.GetGridByPosition(vector.x, step);
			int positionByGrid4 = GridScene.GetGridByPosition(vector.z, step);
			bool flag2 = (positionByGrid < 0 && positionByGrid3 < 0) || (positionByGrid >= collider.GridCountX && positionByGrid3 >= collider.GridCountX) || (positionByGrid2 < 0 && positionByGrid4 < 0) || (positionByGrid2 >= collider.GridCountZ && positionByGrid4 >= collider.GridCountZ) || (start.y < -1f && vector.y < -1f) || (start.y > 655f && vector.y > 655f);
			bool result;
			if (flag2)
			{
				result = false;
			}
			else
			{
				bool flag3 = false;
				bool flag4 = positionByGrid == positionByGrid3 && positionByGrid2 == positionByGrid4;
				bool result2;
				if (flag4)
				{
					CubeArray gridCubeArray = this.scene.GetGridCubeArray(positionByGrid, positionByGrid2, 1.5f, uuid);
					try
					{
						for (int i = gridCubeArray.Count() - 1; i >= 0; i--)
						{
							UnityEngine.Vector3 vector2;
							GridRaycast.EHitResult eHitResult = checkHit(ref start, ref direction, start.y, vector.y, start.x, start.z, gridCubeArray.get(i), i, out vector2);
							switch (eHitResult)
							{
							case GridRaycast.EHitResult.None:
								flag3 = false;
								break;
							case GridRaycast.EHitResult.Hit:
								hitPoint = vector2;
								result2 = true;
								return result2;
							case GridRaycast.EHitResult.Keep4Backtrace:
								bool flag5 = !flag3;
								if (flag5)
								{
									flag3 = true;
									hitPoint = vector2;
								}
								break;
							case GridRaycast.EHitResult.Backtrace:
								bool flag6 = !flag3;
								if (flag6)
								{
									hitPoint = vector2;
								}
								result2 = true;
								return result2;
							}
						}
					}
					finally
					{
						// The CubeArray is released on every exit, including the early returns
						// inside the loop.
						gridCubeArray._release();
					}
					hitPoint = UnityEngine.Vector3.zero;
					result = false;
					return result;
				}
				float num = start.y;
				bool flag7 = UnityEngine.Mathf.Abs(direction.x) > UnityEngine.Mathf.Abs(direction.z);
				float num2 = (!flag7) ? (direction.y / direction.z) : (direction.y / direction.x);
				bool flag8 = false;
				bool flag14 = true;
				Line2DIterator line2DIterator = new Line2DIterator(step, start.x, start.z, vector.x, vector.z);
				BorderPoint current = line2DIterator.Current;
				while (!flag8 && flag14)
				{
					flag14 = line2DIterator.MoveNext();
					// In the end's cell, the last stretch runs on to the ray's end.
					BorderPoint current2 = flag14 ? line2DIterator.Current : new BorderPoint(current.GridX, current.GridZ, vector.x, vector.z);
					// Stops once the walk has left the grid (the stretch in its last cell is tested first).
					bool flag9 = (direction.x < 0f && current.GridX < 0) || (direction.x > 0f && current.GridX >= collider.GridCountX) || (direction.z < 0f && current.GridZ < 0) || (direction.z > 0f && current.GridZ >= collider.GridCountZ);
					if (flag9)
					{
						break;
					}
					float num3 = (!flag7) ? (current2.LocalZ - current.LocalZ) : (current2.LocalX - current.LocalX);
					float num4 = num + num2 * num3;
					bool flag10 = debugDrawCurve;
					if (flag10)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, string.Concat(new object[]
						{
							current2.GridX,
							"_",
							current2.GridZ
						}), new UnityEngine.Vector3(current2.LocalX, num4, current2.LocalZ));
					}
					bool flag11 = (direction.y < 0f && num < -1f) || (direction.y > 0f && num >= 655f);
					if (flag11)
					{
						break;
					}
					// The stretch from the last border to this one lies in the cell it leaves.
					CubeArray gridCubeArray2 = this.scene.GetGridCubeArray(current.GridX, current.GridZ, 1.5f, uuid);
					try
					{
						for (int j = gridCubeArray2.Count() - 1; j >= 0 && !flag8; j--)
						{
							UnityEngine.Vector3 vector3;
							// The marched columns always use CheckHitBySkill, whatever checkHit
							// was passed in.
							GridRaycast.EHitResult eHitResult = GridRaycast.CheckHitBySkill(ref start, ref direction, num, num4, current.LocalX, current.LocalZ, gridCubeArray2.get(j), j, out vector3);
							switch (eHitResult)
							{
							case GridRaycast.EHitResult.None:
								flag3 = false;
								break;
							case GridRaycast.EHitResult.Hit:
								hitPoint = vector3;
								flag8 = true;
								break;
							case GridRaycast.EHitResult.Keep4Backtrace:
								bool flag12 = !flag3;
								if (flag12)
								{
									flag3 = true;
									hitPoint = vector3;
								}
								break;
							case GridRaycast.EHitResult.Backtrace:
								bool flag13 = !flag3;
								if (flag13)
								{
									hitPoint = vector3;
								}
								flag8 = true;
								break;
							}
						}
					}
					finally
					{
						gridCubeArray2._release();
					}
					current = current2;
					num = num4;
				}
				result = flag8;
			}
			return result;
		}

		/// <summary>
		/// The same face and inside tests as CheckHitByNormal, but with raw top and bottom and no
		/// mainland or mask handling.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitBySkill(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, CompositedCube cube, int indexOfCubeArray, out UnityEngine.Vector3 hit)
		{
			float topY = cube.TopY;
			float bottomY = cube.BottomY;
			bool flag = current >= next;
			if (flag)
			{
				bool flag2 = current > topY;
				if (flag2)
				{
					bool flag3 = next <= topY;
					if (flag3)
					{
						float hitY = topY;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					bool flag4 = current >= bottomY || indexOfCubeArray == 0;
					if (flag4)
					{
						float hitY2 = current;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY2, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			else
			{
				bool flag5 = current < bottomY;
				if (flag5)
				{
					bool flag6 = next >= bottomY;
					if (flag6)
					{
						float hitY3 = bottomY;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY3, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					bool flag7 = current <= topY;
					if (flag7)
					{
						float hitY4 = current;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY4, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			hit = UnityEngine.Vector3.zero;
			return GridRaycast.EHitResult.None;
		}

		private static GridRaycast.EHitResult CheckHitByArrange(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, CompositedCube cube, int indexOfCubeArray, out UnityEngine.Vector3 hit)
		{
			return GridRaycast.CheckHitBySkill(ref start, ref direction, current, next, borderX, borderZ, cube, indexOfCubeArray, out hit);
		}
	}
}
