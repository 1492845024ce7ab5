/*
 * Casts rays through the static map's column grid, and for the skill and arrange variants through
 * dynamic objects too, and returns the first point where a ray meets a cube. Each public method
 * sets drawPointType, wraps the core walk with optional debug points, and resets the type to None
 * in finally. GetRaycastPoint and GetRaycastPointWithDynamicObj follow one plan. They reject rays
 * lying wholly off the grid or outside the height range, test a single cell when start and end
 * share it, and otherwise step cell by cell along the XZ line while tracking the ray's height. A
 * check delegate judges each cube against each segment and returns an EHitResult, which the
 * walkers combine into one answer.
 */
using System;

namespace QUARANIA
{
	public class GridRaycast
	{
		/// <summary>
		/// Judges one static cube against a ray segment whose height runs from current to next.
		/// borderX and borderZ are where the segment enters the cell, and are used when the hit
		/// height can't be solved from direction.y.
		/// </summary>
		private delegate GridRaycast.EHitResult CheckHit(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, bool onlyMainland, out UnityEngine.Vector3 hit);

		/// <summary>
		/// Same contract for cubes merged from the static map and dynamic objects; the cube's
		/// position in its column array is passed instead of the mainland flag.
		/// </summary>
		private delegate GridRaycast.EHitResult CheckHitWithDynamicObj(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, CompositedCube cube, int indexOfCubeArray, out UnityEngine.Vector3 hit);

		/// <summary>
		/// Outcome of one cube test: the walkers stop on Hit and Backtrace, and treat
		/// Keep4Backtrace as a fallback point.
		/// </summary>
		private enum EHitResult
		{
			/// <summary>
			/// No contact; also clears the walker's kept flag, so a later Keep4Backtrace replaces
			/// the stored point.
			/// </summary>
			None,
			/// <summary>
			/// Stop the walk and use this point.
			/// </summary>
			Hit,
			/// <summary>
			/// Store this point unless one is already kept from an unbroken run of such results,
			/// then keep walking.
			/// </summary>
			Keep4Backtrace,
			/// <summary>
			/// Stop the walk; the kept point wins if there is one, otherwise this point is used.
			/// </summary>
			Backtrace
		}

		private readonly GridScene scene;

		/// <summary>
		/// Debug channel for DrawCurveUtils. Each public method sets it, the walkers read it when
		/// adding per-border points, and it is reset to None in finally.
		/// </summary>
		private Utils.DrawCurveUtils.EDrawPointType drawPointType;

		public GridRaycast(GridScene scene)
		{
			this.scene = scene;
		}

		/// <summary>
		/// Returns playerPos when nothing is hit. onlyMainland is on when the player stands on
		/// mainland, or on a cube at index 0 shorter than MaxHeightThatCanWalk, so
		/// CheckHitByClickGround applies its mainland rules.
		/// </summary>
		public UnityEngine.Vector3 GetRaycastPointByClickGround(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, UnityEngine.Vector3 playerPos, float lengthOfRay)
		{
			GridCube underfootingCube = this.scene.staticMap.GetUnderfootingCube(playerPos);
			bool onlyMainland = underfootingCube != null && (underfootingCube.IsMainland() || (underfootingCube.IndexOfCubeArray == 0 && underfootingCube.TopY - underfootingCube.BottomY < this.scene.staticMap.MaxHeightThatCanWalk));
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.ClickGround;
			UnityEngine.Vector3 result;
			try
			{
				bool drawDebug = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (drawDebug)
				{
					Utils.DrawCurveUtils.Clear(this.drawPointType);
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				UnityEngine.Vector3 vector;
				bool isHit = this.GetRaycastPoint(start, direction, lengthOfRay, onlyMainland, GridRaycast.CheckHitByClickGround, drawDebug, out vector);
				if (drawDebug)
				{
					if (isHit)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", vector, UnityEngine.Color.red);
					}
				}
				result = ((!isHit) ? playerPos : vector);
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		/// <summary>
		/// With clearDebugCurve false, points from earlier casts stay on the debug curve. In debug
		/// mode a hit is also labelled with the top and bottom of the cube at index 0 of the hit
		/// column.
		/// </summary>
		public bool GetRaycastPointByCamera(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, bool onlyMainland, bool clearDebugCurve, out UnityEngine.Vector3 hitPoint)
		{
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.RaycastByCamera;
			bool result;
			try
			{
				bool drawDebug = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (drawDebug)
				{
					if (clearDebugCurve)
					{
						Utils.DrawCurveUtils.Clear(this.drawPointType);
					}
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				bool isHit = this.GetRaycastPoint(start, direction, lengthOfRay, onlyMainland, GridRaycast.CheckHitByCamera, drawDebug, out hitPoint);
				if (drawDebug)
				{
					if (isHit)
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
				result = isHit;
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		/// <summary>
		/// Lifts the start by up to maxAddY, then casts from there to end against static and
		/// dynamic cubes, and reports whether anything lies between them.
		/// </summary>
		public bool GetRaycastPointBySkill(UnityEngine.Vector3 start, float maxAddY, UnityEngine.Vector3 end, out UnityEngine.Vector3 hitPoint)
		{
			long noExcludedUuid = 0L;
			// This first array only serves to find a ceiling above the start, and it is released
			// before the cast begins.
			CubeArray cubeArray = this.scene.GetCubeArray(start.x, start.z, 1.5f, noExcludedUuid);
			UnityEngine.Vector3 normalized;
			float magnitude;
			try
			{
				float num2 = start.y + maxAddY;
				// Caps the lift 0.1 below the first cube, in array order, whose bottom is above
				// the start. Example: start.y 2 and maxAddY 3 give 5, and a cube with bottom 4
				// lowers that to 3.9.
				for (int i = 0; i < cubeArray.Count(); i++)
				{
					CompositedCube compositedCube = cubeArray.get(i);
					if (compositedCube.BottomY > start.y)
					{
						num2 = UnityEngine.Mathf.Min(num2, compositedCube.BottomY - 0.1f);
						break;
					}
				}
				start = new UnityEngine.Vector3(start.x, num2, start.z);
				// Direction and length are taken from the raised start, so the ray ends exactly at
				// end.
				UnityEngine.Vector3 vector = end - start;
				normalized = vector.normalized;
				magnitude = vector.magnitude;
			}
			finally
			{
				cubeArray._release();
			}
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.RaycastBySkill;
			bool result;
			try
			{
				bool drawDebug = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (drawDebug)
				{
					Utils.DrawCurveUtils.Clear(this.drawPointType);
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				bool isHit = this.GetRaycastPointWithDynamicObj(noExcludedUuid, start, normalized, magnitude, GridRaycast.CheckHitBySkill, drawDebug, out hitPoint);
				if (drawDebug)
				{
					if (isHit)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", hitPoint, UnityEngine.Color.red);
					}
				}
				result = isHit;
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		/// <summary>
		/// Casts against static and dynamic cubes while leaving out the object with this uuid.
		/// </summary>
		public bool GetRaycastPointByArrange(long uuid, UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, out UnityEngine.Vector3 hitPoint)
		{
			this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.RaycastByArrange;
			bool result;
			try
			{
				bool drawDebug = Utils.DrawCurveUtils.IsEnabled(this.drawPointType);
				if (drawDebug)
				{
					Utils.DrawCurveUtils.Clear(this.drawPointType);
					Utils.DrawCurveUtils.Add(this.drawPointType, "start", start);
				}
				bool isHit = this.GetRaycastPointWithDynamicObj(uuid, start, direction, lengthOfRay, GridRaycast.CheckHitByArrange, drawDebug, out hitPoint);
				if (drawDebug)
				{
					if (isHit)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, "result", hitPoint, UnityEngine.Color.red);
					}
				}
				result = isHit;
			}
			finally
			{
				this.drawPointType = Utils.DrawCurveUtils.EDrawPointType.None;
			}
			return result;
		}

		/// <summary>
		/// With onlyMainland, decides whether the ray segment from height current to next hits this
		/// cube. The cube is treated as solid from bottom (bottomY) to top (topY), and mainland cubes
		/// are flattened to their top. Without onlyMainland the normal test is used.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByClickGround(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, bool onlyMainland, out UnityEngine.Vector3 hit)
		{
			GridRaycast.EHitResult result;
			if (onlyMainland)
			{
				bool isMainland = cube.IsMainland();
				float topY = cube.TopY;
				float bottomY = (!isMainland) ? cube.BottomY : topY;
				// An IGNORE_HIT cube keeps only its lower height, so it acts as a surface instead
				// of a block.
				if (cube.HaveMask(GridCube.MASK_IGNORE_HIT))
				{
					topY = bottomY;
				}
				GridRaycast.EHitResult eHitResult = GridRaycast.EHitResult.None;
				hit = UnityEngine.Vector3.zero;
				// The segment's height range overlaps the cube's span, with the bounds included.
				if (bottomY <= UnityEngine.Mathf.Max(current, next) && topY >= UnityEngine.Mathf.Min(current, next))
				{
					if (isMainland)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, topY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
					// Hits at the segment start if that is inside the cube, otherwise at the
					// cube's top.
					if (cube.HaveMask(GridCube.MASK_ALWAYS_HIT_BY_CLICK))
					{
						float hitY2 = UnityEngine.Mathf.Min(current, topY);
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY2, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
					// A descent from at or above the top lands on the top. Example: current 5,
					// next 3 and top 4.8 give a hit at 4.8.
					if (current >= next)
					{
						if (current >= topY)
						{
							hit = GridRaycast.GetHitPoint(start, direction, current, next, topY, borderX, borderZ);
							return GridRaycast.EHitResult.Hit;
						}
						// The ray starts inside the cube. The point at height current is a Hit if
						// it lies within 0.3 of the top (current 4.6, top 4.8); otherwise it
						// becomes only a fallback.
						hit = start + direction * ((current - start.y) / direction.y);
						if (topY - current < 0.3)
						{
							return GridRaycast.EHitResult.Hit;
						}
					}
					else
					{
						// When rising, the fallback is at the bottom if the cube is entered from
						// below, else at current.
						float hitY4 = (!(current < bottomY)) ? current : bottomY;
						hit = GridRaycast.GetHitPoint(start, direction, current, next, hitY4, borderX, borderZ);
					}
					eHitResult = GridRaycast.EHitResult.Keep4Backtrace;
				}
				// At index 0, a segment reaching down to bottomY ends the walk with Backtrace at
				// that height, even after an overlap result above; the walker still prefers a kept
				// fallback point.
				if (cube.IndexOfCubeArray == 0 && System.Math.Min(current, next) <= bottomY)
				{
					hit = GridRaycast.GetHitPoint(start, direction, current, next, bottomY, borderX, borderZ);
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
		/// Plain crossing test: a descent hits where the ray passes the top, an ascent where it
		/// passes the bottom, and a segment starting inside hits at its start height. Index 0 also
		/// counts a descent that starts below its bottom. Example: current 3, next 1 and top 2 hit
		/// at height 2; current 3, next 4, top 2 and bottom 1 give None.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByNormal(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, out UnityEngine.Vector3 hit)
		{
			bool isMainland = cube.IsMainland();
			float topY = cube.TopY;
			float bottomY = (!isMainland) ? cube.BottomY : topY;
			if (cube.HaveMask(GridCube.MASK_IGNORE_HIT))
			{
				topY = bottomY;
			}
			if (current >= next)
			{
				if (current > topY)
				{
					if (next <= topY)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, topY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					if (current >= bottomY || cube.IndexOfCubeArray == 0)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, current, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			else
			{
				if (current < bottomY)
				{
					if (next >= bottomY)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, bottomY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					if (current <= topY)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, current, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			hit = UnityEngine.Vector3.zero;
			return GridRaycast.EHitResult.None;
		}

		/// <summary>
		/// With onlyMainland only the cube at index 0 counts, and every other cube returns None.
		/// The ray hits once the segment reaches down to that cube's top if it is mainland,
		/// otherwise to its bottom.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByCamera(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, GridCube cube, bool onlyMainland, out UnityEngine.Vector3 hit)
		{
			GridRaycast.EHitResult result;
			if (onlyMainland)
			{
				if (cube.IndexOfCubeArray == 0)
				{
					float num = (!cube.IsMainland()) ? cube.BottomY : cube.TopY;
					if (UnityEngine.Mathf.Min(current, next) <= num)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, num, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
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
		/// Solves for the point at height hitY when |direction.y| exceeds 0.01 and hitY lies in the
		/// segment; otherwise takes the point where the dominant XZ coordinate equals the entry
		/// border. Example: start (0,10,0), direction (0.6,-0.8,0) and hitY 6 give t = -4 / -0.8 =
		/// 5, so the point is (3,6,0).
		/// </summary>
		private static UnityEngine.Vector3 GetHitPoint(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float currentY, float nextY, float hitY, float borderX, float borderZ)
		{
			UnityEngine.Vector3 result;
			if (System.Math.Abs(direction.y) > 0.01f && GridRaycast.IsBetween(hitY, currentY, nextY))
			{
				result = start + direction * ((hitY - start.y) / direction.y);
			}
			else
			{
				if (System.Math.Abs(direction.x) > System.Math.Abs(direction.z))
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
		/// Inclusive range test that accepts the bounds in either order, so IsBetween(2, 3, 1) is
		/// true.
		/// </summary>
		private static bool IsBetween(float x, float min, float max)
		{
			return (!(min < max)) ? (x >= max && x <= min) : (x >= min && x <= max);
		}

		/// <summary>
		/// Throws for rays longer than 1000. hitPoint can be written with fallback points during
		/// the walk, so callers should rely on it only when true is returned.
		/// </summary>
		private bool GetRaycastPoint(UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, bool onlyMainland, GridRaycast.CheckHit checkHit, bool debugDrawCurve, out UnityEngine.Vector3 hitPoint)
		{
			hitPoint = UnityEngine.Vector3.zero;
			if (lengthOfRay > 1000f)
			{
				throw new Exception("raylength > 1000");
			}
			direction = direction.normalized;
			UnityEngine.Vector3 end = start + direction * lengthOfRay;
			ColliderShape<GridCube> collider = this.scene.staticMap.collider;
			float step = collider.Step;
			int startGridX = GridScene.GetGridByPosition(start.x, step);
			int startGridZ = GridScene.GetGridByPosition(start.z, step);
			int endGridX = GridScene.GetGridByPosition(end.x, step);
			int endGridZ = GridScene.GetGridByPosition(end.z, step);
			bool result;
			// Rejects only when both endpoints lie beyond the same side of the grid or the same
			// height bound, so rays that cross in from outside are still walked.
			if ((startGridX < 0 && endGridX < 0) || (startGridX >= collider.GridCountX && endGridX >= collider.GridCountX) || (startGridZ < 0 && endGridZ < 0) || (startGridZ >= collider.GridCountZ && endGridZ >= collider.GridCountZ) || (start.y < StaticMap.MIN_Y && end.y < StaticMap.MIN_Y) || (start.y > StaticMap.MAX_Y && end.y > StaticMap.MAX_Y))
			{
				result = false;
			}
			else
			{
				bool keptFallback = false;
				bool result2;
				// Start and end share one cell, so each cube gets one test with the whole ray as
				// the segment and the start as the border point.
				if (startGridX == endGridX && startGridZ == endGridZ)
				{
					GridCube[] cubeArray = collider.GetCubeArray(startGridX, startGridZ);
					if (cubeArray != null && cubeArray.Length > 0)
					{
						// With onlyMainland only index 0 is tested; otherwise cubes are tested
						// from the last index down to 0.
						for (int i = onlyMainland ? 0 : (cubeArray.Length - 1); i >= 0; i--)
						{
							UnityEngine.Vector3 vector2;
							GridRaycast.EHitResult eHitResult = checkHit(ref start, ref direction, start.y, end.y, start.x, start.z, cubeArray[i], onlyMainland, out vector2);
							switch (eHitResult)
							{
							case GridRaycast.EHitResult.None:
								keptFallback = false;
								break;
							case GridRaycast.EHitResult.Hit:
								hitPoint = vector2;
								return true;
							case GridRaycast.EHitResult.Keep4Backtrace:
								if (!keptFallback)
								{
									keptFallback = true;
									hitPoint = vector2;
								}
								break;
							case GridRaycast.EHitResult.Backtrace:
								if (!keptFallback)
								{
									hitPoint = vector2;
								}
								return true;
							}
						}
					}
					hitPoint = UnityEngine.Vector3.zero;
					result2 = false;
				}
				else
				{
					// num is the ray height at the current border and num2 the rise per unit along
					// the dominant axis. Example: direction (0.6,-0.8,0) gives -0.8/0.6 ≈ -1.33,
					// so a border 0.6 further along x is 0.8 lower.
					float num = start.y;
					bool xDominant = UnityEngine.Mathf.Abs(direction.x) > UnityEngine.Mathf.Abs(direction.z);
					float num2 = (!xDominant) ? (direction.y / direction.z) : (direction.y / direction.x);
					bool flag9 = false;
					bool hasNext = true;
					// The iterator yields the border points of the XZ line together with their
					// cells, and each pass pairs the current point with the next one.
					Line2DIterator line2DIterator = new Line2DIterator(step, start.x, start.z, end.x, end.z);
					BorderPoint current = line2DIterator.Current;
					while (!flag9 && hasNext)
					{
						hasNext = line2DIterator.MoveNext();
						// In the end's cell, the last stretch runs on to the ray's end.
						BorderPoint current2 = hasNext ? line2DIterator.Current : new BorderPoint(current.GridX, current.GridZ, end.x, end.z);
						// Stops once the walk has left the grid in the direction of travel (the
						// stretch in its last cell is tested first). Cells that are merely out of
						// range on the far side never stop it.
						if ((direction.x < 0f && current.GridX < 0) || (direction.x > 0f && current.GridX >= collider.GridCountX) || (direction.z < 0f && current.GridZ < 0) || (direction.z > 0f && current.GridZ >= collider.GridCountZ))
						{
							break;
						}
						float num3 = (!xDominant) ? (current2.LocalZ - current.LocalZ) : (current2.LocalX - current.LocalX);
						float num4 = num + num2 * num3;
						if (debugDrawCurve)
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
						if ((direction.y < 0f && num < StaticMap.MIN_Y) || (direction.y > 0f && num >= StaticMap.MAX_Y))
						{
							break;
						}
						// The stretch from the last border to this one lies in the cell it leaves.
						GridCube[] cubeArray2 = collider.GetCubeArray(current.GridX, current.GridZ);
						if (cubeArray2 != null && cubeArray2.Length > 0)
						{
							// A stopping result ends both this cube loop and the outer walk
							// through flag9.
							for (int j = cubeArray2.Length - 1; j >= 0 && !flag9; j--)
							{
								UnityEngine.Vector3 vector3;
								GridRaycast.EHitResult eHitResult = checkHit(ref start, ref direction, num, num4, current.LocalX, current.LocalZ, cubeArray2[j], onlyMainland, out vector3);
								switch (eHitResult)
								{
								case GridRaycast.EHitResult.None:
									keptFallback = false;
									break;
								case GridRaycast.EHitResult.Hit:
									hitPoint = vector3;
									flag9 = true;
									break;
								case GridRaycast.EHitResult.Keep4Backtrace:
									if (!keptFallback)
									{
										keptFallback = true;
										hitPoint = vector3;
									}
									break;
								case GridRaycast.EHitResult.Backtrace:
									if (!keptFallback)
									{
										hitPoint = vector3;
									}
									flag9 = true;
									break;
								}
							}
						}
						// The next border becomes the segment start, and its height carries over.
						current = current2;
						num = num4;
					}
					// A walk that runs out of borders or leaves the grid without a stopping result
					// returns false.
					result2 = flag9;
				}
				result = result2;
			}
			return result;
		}

		/// <summary>
		/// Same walk as GetRaycastPoint, but each column comes from GetGridCubeArray, which merges
		/// static cubes with dynamic objects other than uuid using a 1.5 minimum hole height. Each
		/// array is released in finally, and hitPoint starts at end.
		/// </summary>
		private bool GetRaycastPointWithDynamicObj(long uuid, UnityEngine.Vector3 start, UnityEngine.Vector3 direction, float lengthOfRay, GridRaycast.CheckHitWithDynamicObj checkHit, bool debugDrawCurve, out UnityEngine.Vector3 hitPoint)
		{
			hitPoint = UnityEngine.Vector3.zero;
			if (lengthOfRay > 1000f)
			{
				throw new Exception("raylength > 1000");
			}
			direction = direction.normalized;
			UnityEngine.Vector3 end = start + direction * lengthOfRay;
			hitPoint = end;
			ColliderShape<GridCube> collider = this.scene.staticMap.collider;
			float step = collider.Step;
			int startGridX = GridScene.GetGridByPosition(start.x, step);
			int startGridZ = GridScene.GetGridByPosition(start.z, step);
			int endGridX = GridScene.GetGridByPosition(end.x, step);
			int endGridZ = GridScene.GetGridByPosition(end.z, step);
			bool result;
			if ((startGridX < 0 && endGridX < 0) || (startGridX >= collider.GridCountX && endGridX >= collider.GridCountX) || (startGridZ < 0 && endGridZ < 0) || (startGridZ >= collider.GridCountZ && endGridZ >= collider.GridCountZ) || (start.y < StaticMap.MIN_Y && end.y < StaticMap.MIN_Y) || (start.y > StaticMap.MAX_Y && end.y > StaticMap.MAX_Y))
			{
				result = false;
			}
			else
			{
				bool keptFallback = false;
				if (startGridX == endGridX && startGridZ == endGridZ)
				{
					CubeArray gridCubeArray = this.scene.GetGridCubeArray(startGridX, startGridZ, 1.5f, uuid);
					try
					{
						// Every merged cube is tested from the last index down, and its index is
						// passed as indexOfCubeArray.
						for (int i = gridCubeArray.Count() - 1; i >= 0; i--)
						{
							UnityEngine.Vector3 vector2;
							GridRaycast.EHitResult eHitResult = checkHit(ref start, ref direction, start.y, end.y, start.x, start.z, gridCubeArray.get(i), i, out vector2);
							switch (eHitResult)
							{
							case GridRaycast.EHitResult.None:
								keptFallback = false;
								break;
							case GridRaycast.EHitResult.Hit:
								hitPoint = vector2;
								return true;
							case GridRaycast.EHitResult.Keep4Backtrace:
								if (!keptFallback)
								{
									keptFallback = true;
									hitPoint = vector2;
								}
								break;
							case GridRaycast.EHitResult.Backtrace:
								if (!keptFallback)
								{
									hitPoint = vector2;
								}
								return true;
							}
						}
					}
					finally
					{
						gridCubeArray._release();
					}
					hitPoint = UnityEngine.Vector3.zero;
					return false;
				}
				float num = start.y;
				bool xDominant = UnityEngine.Mathf.Abs(direction.x) > UnityEngine.Mathf.Abs(direction.z);
				float num2 = (!xDominant) ? (direction.y / direction.z) : (direction.y / direction.x);
				bool flag8 = false;
				bool hasNext = true;
				Line2DIterator line2DIterator = new Line2DIterator(step, start.x, start.z, end.x, end.z);
				BorderPoint current = line2DIterator.Current;
				while (!flag8 && hasNext)
				{
					hasNext = line2DIterator.MoveNext();
					// In the end's cell, the last stretch runs on to the ray's end.
					BorderPoint current2 = hasNext ? line2DIterator.Current : new BorderPoint(current.GridX, current.GridZ, end.x, end.z);
					// Stops once the walk has left the grid (the stretch in its last cell is tested first).
					if ((direction.x < 0f && current.GridX < 0) || (direction.x > 0f && current.GridX >= collider.GridCountX) || (direction.z < 0f && current.GridZ < 0) || (direction.z > 0f && current.GridZ >= collider.GridCountZ))
					{
						break;
					}
					float num3 = (!xDominant) ? (current2.LocalZ - current.LocalZ) : (current2.LocalX - current.LocalX);
					float num4 = num + num2 * num3;
					if (debugDrawCurve)
					{
						Utils.DrawCurveUtils.Add(this.drawPointType, string.Concat(new object[]
						{
							current2.GridX,
							"_",
							current2.GridZ
						}), new UnityEngine.Vector3(current2.LocalX, num4, current2.LocalZ));
					}
					if ((direction.y < 0f && num < StaticMap.MIN_Y) || (direction.y > 0f && num >= StaticMap.MAX_Y))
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
							GridRaycast.EHitResult eHitResult = GridRaycast.CheckHitBySkill(ref start, ref direction, num, num4, current.LocalX, current.LocalZ, gridCubeArray2.get(j), j, out vector3);
							switch (eHitResult)
							{
							case GridRaycast.EHitResult.None:
								keptFallback = false;
								break;
							case GridRaycast.EHitResult.Hit:
								hitPoint = vector3;
								flag8 = true;
								break;
							case GridRaycast.EHitResult.Keep4Backtrace:
								if (!keptFallback)
								{
									keptFallback = true;
									hitPoint = vector3;
								}
								break;
							case GridRaycast.EHitResult.Backtrace:
								if (!keptFallback)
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
		/// Same crossing rules as CheckHitByNormal, but with no mainland flattening and no
		/// IGNORE_HIT handling; indexOfCubeArray 0 takes the place of the cube's own index.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitBySkill(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, CompositedCube cube, int indexOfCubeArray, out UnityEngine.Vector3 hit)
		{
			float topY = cube.TopY;
			float bottomY = cube.BottomY;
			if (current >= next)
			{
				if (current > topY)
				{
					if (next <= topY)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, topY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					if (current >= bottomY || indexOfCubeArray == 0)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, current, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			else
			{
				if (current < bottomY)
				{
					if (next >= bottomY)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, bottomY, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
				else
				{
					if (current <= topY)
					{
						hit = GridRaycast.GetHitPoint(start, direction, current, next, current, borderX, borderZ);
						return GridRaycast.EHitResult.Hit;
					}
				}
			}
			hit = UnityEngine.Vector3.zero;
			return GridRaycast.EHitResult.None;
		}

		/// <summary>
		/// Arrange casts use exactly the skill rules.
		/// </summary>
		private static GridRaycast.EHitResult CheckHitByArrange(ref UnityEngine.Vector3 start, ref UnityEngine.Vector3 direction, float current, float next, float borderX, float borderZ, CompositedCube cube, int indexOfCubeArray, out UnityEngine.Vector3 hit)
		{
			return GridRaycast.CheckHitBySkill(ref start, ref direction, current, next, borderX, borderZ, cube, indexOfCubeArray, out hit);
		}
	}
}
