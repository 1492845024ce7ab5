/*
 * Answers terrain queries against a ColliderShape of per-cell GridCube arrays. Each query turns
 * world X/Z into a cell, either through grid indices computed with the collider's Step or by
 * position through the collider. It then fetches that cell's cube array and leaves the vertical
 * choice of cube to CubeArray helpers or the collider. Other methods copy a cell's cubes into
 * another CubeArray and map between grid indices and positions. Dispose releases the collider and
 * clears the field, so it must come after every query.
 */
using UnityEngine;

namespace QUARANIA
{
    public class StaticMap : ICollidable
    {
        public const float MIN_DIFF = 0.5f;
        public const float MIN_Y = -1f;
        public const float MAX_Y = 655f;

        public ColliderShape<GridCube> collider;

        public const int HIT_TYPE_DEFAULT = 0;
        public const int HIT_TYPE_ALWAYS_HIT_BY_CLICK = 1;
        public const int HIT_TYPE_IGNORE_HIT = 2;

        /// <summary>
        /// JumpPoints passes this as the vertical range when it resolves joinpoint positions to
        /// cubes.
        /// </summary>
        public readonly float MaxHeightThatCanWalk;
        public readonly int MaxRegionCubeCount;
        public readonly int TotalCubeCount;

        public StaticMap(ColliderShape<GridCube> collider, float maxHeightThatCanWalk, int maxRegionCubeCount, int totalCubeCount)
        {
            this.collider = collider;
            this.MaxHeightThatCanWalk = maxHeightThatCanWalk;
            this.MaxRegionCubeCount = maxRegionCubeCount;
            this.TotalCubeCount = totalCubeCount;
        }

        /// <summary>
        /// A repeat call does nothing, because the field is nulled after the first call.
        /// </summary>
        public void Dispose()
        {
            if (this.collider != null)
            {
                this.collider.Dispose();
                this.collider = null;
            }
        }

        /// <summary>
        /// Takes element 0 of the cell's array, and returns null when the array is missing or
        /// empty.
        /// </summary>
        public GridCube GetBottomCube(Vector3 position)
        {
            var cubeArray = this.collider.GetCubeArrayByPosition(position.x, position.z);
            return cubeArray == null || cubeArray.Length == 0 ? null : cubeArray[0];
        }

        /// <summary>
        /// Unlike GetBottomCube, this passes the array as is to CubeArray.GetUnderfootingCube,
        /// which chooses a cube using position.y.
        /// </summary>
        public GridCube GetUnderfootingCube(Vector3 position)
        {
            var cubeArray = this.collider.GetCubeArrayByPosition(position.x, position.z);
            return CubeArray.GetUnderfootingCube(cubeArray, position.y);
        }

        /// <summary>
        /// Grid indices are computed and assigned before the lookup, so callers get them even when
        /// no cube is found.
        /// </summary>
        public GridCube GetUnderfootingCubeAndGrid(Vector3 position, out int gridX, out int gridZ)
        {
            gridX = GridScene.GetGridByPosition(position.x, this.collider.Step);
            gridZ = GridScene.GetGridByPosition(position.z, this.collider.Step);
            var cubeArray = this.collider.GetCubeArray(gridX, gridZ);
            return CubeArray.GetUnderfootingCube(cubeArray, position.y);
        }

        public GridCube GetWalkableNeighbourCube(float currentCubeTopY, int neighbourGridX, int neighbourGridZ, float maxHeightThatCanWalk)
        {
            return this.collider.GetWalkableNeighbourCube(currentCubeTopY, neighbourGridX, neighbourGridZ, maxHeightThatCanWalk);
        }

        public GridCube GetCube(Vector3 position, float rangeY)
        {
            var cubeArray = this.collider.GetCubeArrayByPosition(position.x, position.z);
            return CubeArray.GetCube(cubeArray, position.y, rangeY);
        }

        /// <summary>
        /// Index-returning form of GetCube; gridX and gridZ are set even when the result is null.
        /// </summary>
        public GridCube GetCubeAndGrid(Vector3 position, float rangeY, out int gridX, out int gridZ)
        {
            gridX = GridScene.GetGridByPosition(position.x, this.collider.Step);
            gridZ = GridScene.GetGridByPosition(position.z, this.collider.Step);
            var cubeArray = this.collider.GetCubeArray(gridX, gridZ);
            return CubeArray.GetCube(cubeArray, position.y, rangeY);
        }

        public float GetLerpY(float x, float y, float z, float lerpableHeight)
        {
            return this.collider.GetLerpY(x,y,z, lerpableHeight);
        }

        /// <summary>
        /// Appends each cube's terrain type and top and bottom Y to destCubeArray, passing this map
        /// and minHoleHeight through to AppendCube. A cell with no array leaves the destination
        /// untouched.
        /// </summary>
        public void InsertCubeArrayTo(CubeArray destCubeArray, float x, float z, float minHoleHeight)
        {
            var cubeArray = this.collider.GetCubeArrayByPosition(x, z);
            if (cubeArray != null)
            {
                foreach (var cube in cubeArray)
                {
                    destCubeArray.AppendCube(this, cube.TerrainType, cube.TopY, cube.BottomY, minHoleHeight);
                }
            }
        }

        /// <summary>
        /// Same as the overload above, except that the cell is addressed by grid indices.
        /// </summary>
        public void InsertCubeArrayTo(CubeArray destCubeArray, int gridX, int gridZ, float minHoleHeight)
        {
            var cubeArray = this.collider.GetCubeArray(gridX, gridZ);
            if (cubeArray != null)
            {
                foreach (var cube in cubeArray)
                {
                    destCubeArray.AppendCube(this, cube.TerrainType, cube.TopY, cube.BottomY, minHoleHeight);
                }
            }
        }

        /// <summary>
        /// Snaps to the centre of the containing cell as index*step + step/2. With step 2, a
        /// position in cell 1 gives a centre of 1*2 + 1 = 3.
        /// </summary>
        public void GetCenterXZ(float x, float z, out float centerX, out float centerZ)
        {
            var step = this.collider.Step;
            centerX = GridScene.GetGridByPosition(x, step) * step + step * 0.5f;
            centerZ = GridScene.GetGridByPosition(z, step) * step + step * 0.5f;
        }

        /// <summary>
        /// X and Z come from the indices through GridScene.GetPositionByGrid, and Y is the cube's
        /// TopY.
        /// </summary>
        public Vector3 GetCubePosition(int gridX, int gridZ, GridCube cube)
        {
            return new Vector3(GridScene.GetPositionByGrid(gridX, this.collider.Step), cube.TopY, GridScene.GetPositionByGrid(gridZ, this.collider.Step));
        }
    }
}
