/*
 * Holds a grid of per-cell cube columns on the XZ plane, with cells Step wide, and answers height
 * queries against it. Positions become cell indices through GridScene.GetGridByPosition. Cells out
 * of range give null columns, and CubeArray.GetCube turns those into a null cube. GetLerpY builds
 * on these lookups to blend the top heights of the cell under a point with its three nearest
 * neighbours, which gives a smooth surface height.
 */
using System;
using UnityEngine;

namespace QUARANIA
{
    public class ColliderShape<Cube> where Cube : AbstractCube
    {
        public readonly ushort GridCountX;
        public readonly ushort GridCountZ;

        /// <summary>
        /// Indexed [x, z]; each entry is that cell's cube column, which CubeArray.GetCube searches
        /// from index 0.
        /// </summary>
        public readonly Cube[,][] CubeArrayMap;
        public readonly float Step;

        public ColliderShape(Cube[,][] cubeArrayMap, float step)
        {
            // The counts are cast to ushort, so each dimension must fit in 0..65535.
            this.GridCountX = (ushort)cubeArrayMap.GetLength(0);
            this.GridCountZ = (ushort)cubeArrayMap.GetLength(1);
            this.CubeArrayMap = cubeArrayMap;
            this.Step = step;
        }

        public void Dispose()
        {
            // One shared empty array replaces every cell, so after Dispose the lookups find an
            // empty column and no cube instead of null.
            Cube[] array = new Cube[0];
            for (ushort x = 0; x < this.GridCountX; x++)
            {
                for (ushort z = 0; z < this.GridCountZ; z++)
                {
                    this.CubeArrayMap[x, z] = array;
                }
            }
        }

        public void GetCenterXZ(float x, float z, out float centerX, out float centerZ)
        {
            float step = this.Step;
            // Center of the cell that contains the point: the cell index times Step, plus half a
            // step.
            centerX = GridScene.GetGridByPosition(x, this.Step) * step + step * 0.5f;
            centerZ = GridScene.GetGridByPosition(z, this.Step) * step + step * 0.5f;
        }

        public bool IsGridValid(int gridX, int gridZ)
        {
            return gridX >= 0 && gridX < this.GridCountX && gridZ >= 0 && gridZ < this.GridCountZ;
        }

        public Cube[] GetCubeArray(int gridX, int gridZ)
        {
            if (this.IsGridValid(gridX, gridZ))
            {
                return this.CubeArrayMap[gridX, gridZ];
            }
            return null;
        }

        public Cube[] GetCubeArrayByPosition(float x, float z)
        {
            return GetCubeArray(GridScene.GetGridByPosition(x, this.Step), 
                GridScene.GetGridByPosition(z, this.Step));
        }

        /// <summary>
        /// A neighbour counts as walkable when one of its cubes has a top within
        /// maxHeightThatCanWalk of the current top, above or below; the first such cube in column
        /// order is returned.
        /// </summary>
        public Cube GetWalkableNeighbourCube(float currentCubeTopY, int neighbourGridX, int neighbourGridZ, float maxHeightThatCanWalk)
        {
            return CubeArray.GetCube(GetCubeArray(neighbourGridX, neighbourGridZ), currentCubeTopY, maxHeightThatCanWalk);
        }

        public Cube GetLerpableCube(int gridX, int gridZ, float y, float lerpableHeight)
        {
            return CubeArray.GetCube(GetCubeArray(gridX, gridZ), y, lerpableHeight);
        }

        /// <summary>
        /// Bilinear blend of the top heights around the point. Example with step 1 and the point at
        /// x 2.8, z 1.5 in cell (2,1): center X is 2.5, so symbolX is +1 and the X neighbour is
        /// cell 3. disX is 0.3 and disZ is 0. With topY 4 and topYX 6, X1 = 4*0.7 + 6*0.3 = 4.6,
        /// and since disZ is 0 the result is 4.6.
        /// </summary>
        public float GetLerpY(float x, float y, float z, float lerpableHeight)
        {
            float step = this.Step;

            int gridX = GridScene.GetGridByPosition(x, this.Step);
            int gridZ = GridScene.GetGridByPosition(z, this.Step);
            var lerpCube = GetLerpableCube(gridX, gridZ, y, lerpableHeight);
            // No cube under the point has a top within lerpableHeight of y, so y comes back
            // unchanged.
            if (lerpCube == null) {
                return y;
            }

            float gridCenterX = gridX * step + step / 2;
            float gridCenterZ = gridZ * step + step / 2;

            float topY = lerpCube.TopY;
            // Chooses the neighbours on the side of the cell center that the point lies toward.
            int symbolX = x >= gridCenterX ? 1 : -1;
            int symbolZ = z >= gridCenterZ ? 1 : -1;

            // Neighbours are searched around this cell's top, not around the input y, so only
            // cubes within lerpableHeight of the current surface join the blend.
            var lerpCubeX1 = GetLerpableCube(gridX + symbolX, gridZ, topY, lerpableHeight);
            var lerpCubeZ1 = GetLerpableCube(gridX, gridZ + symbolZ, topY, lerpableHeight);
            var lerpCubeXZ = GetLerpableCube(gridX + symbolX, gridZ + symbolZ, topY, lerpableHeight);

            // A missing side neighbour falls back to the average of this top and the diagonal top,
            // or to this top alone; a missing diagonal falls back to the average of the two side
            // values.
            float topYX = lerpCubeX1 != null ? lerpCubeX1.TopY :
                (lerpCubeXZ != null ? (topY + lerpCubeXZ.TopY) / 2 : topY);
            float topYZ = lerpCubeZ1 != null ? lerpCubeZ1.TopY :
                (lerpCubeXZ != null ? (topY + lerpCubeXZ.TopY) / 2 : topY);
            float topYXZ = lerpCubeXZ != null ? lerpCubeXZ.TopY :
                   (topYX + topYZ) / 2;

            // Distances are fractions of a step measured from the cell center, so they stay within
            // 0..0.5; at a cell edge the value is the midpoint of the two tops.
            float disX = Math.Abs(x - gridCenterX) / step;
            float X1 = topY * (1 - disX) + topYX * disX;
            float Z1 = topYZ * (1 - disX) + topYXZ * disX;
            float disZ = Math.Abs(z - gridCenterZ) / step;
            return X1 * (1 - disZ) + Z1 * disZ;
        }
    }
}
