/*
 * Walks a line segment across a square grid of cell size step on the XZ plane and reports each
 * cell border the segment crosses. BorderPoint carries the cell just entered and the local X/Z of
 * the crossing point. The iterator starts in the start position's cell, and each MoveNext moves to
 * the next border crossing until the current cell equals the target's cell. Current reflects the
 * last MoveNext, so before the first call it reports the start point.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Utils;

namespace QUARANIA
{
    public struct BorderPoint
    {
        public readonly int GridX;
        public readonly int GridZ;
        public readonly float LocalX;
        public readonly float LocalZ;
        public BorderPoint(int gridX, int gridZ, float localX, float localZ)
        {
            this.GridX = gridX;
            this.GridZ = gridZ;
            this.LocalX = localX;
            this.LocalZ = localZ;
        }
    }

    /// <summary>
    /// This is a mutable struct, so a copy advances on its own; step through a single variable
    /// rather than a copy, or progress is lost.
    /// </summary>
    public struct Line2DIterator : IEnumerator<BorderPoint>
    {
        private readonly float step;
        /// <summary>
        /// Unnormalised start-to-target vector; only its signs and the ratio between its components
        /// are used.
        /// </summary>
        private readonly float dirX;
        private readonly float dirZ;

        /// <summary>
        /// The walk ends when the current cell index reaches this cell, not when the local point
        /// reaches the target.
        /// </summary>
        private readonly int targetGridX;
        private readonly int targetGridZ;

        public int currentGridX;
        public int currentGridZ;

        public float currentLocalX;
        public float currentLocalZ;

        public Line2DIterator(float step, float startLocalX, float startLocalZ, float targetLocalX, float targetLocalZ)
        {
            this.step = step;

            this.dirX = targetLocalX - startLocalX;
            this.dirZ = targetLocalZ - startLocalZ;

            this.targetGridX = GridScene.GetGridByPosition(targetLocalX, step);
            this.targetGridZ = GridScene.GetGridByPosition(targetLocalZ, step);

            this.currentGridX = GridScene.GetGridByPosition(startLocalX, step);
            this.currentGridZ = GridScene.GetGridByPosition(startLocalZ, step);
            this.currentLocalX = startLocalX;
            this.currentLocalZ = startLocalZ;
        }

        public BorderPoint Current
        {
            get
            {
                return new BorderPoint(this.currentGridX, this.currentGridZ, this.currentLocalX, this.currentLocalZ);
            }
        }

        object IEnumerator.Current
        {
            get
            {
                return new BorderPoint(this.currentGridX, this.currentGridZ, this.currentLocalX, this.currentLocalZ);
            }
        }

        public bool MoveNext()
        {
            if (this.currentGridX == this.targetGridX && this.currentGridZ == this.targetGridZ)
            {
                return false;
            }
            //----按dirX dirZ判断走势-----//
            //如果直线dirX为0 则只在Z轴方向单向变动,dirZ为0则仅在x轴方向单向变动
            if (dirX == 0)
            {
                // Axis-aligned case: move one cell. The crossing lies on the new cell's lower edge
                // when moving positive, or on its upper edge, (cell+1)*step, when moving negative.
                // With step 1, moving +Z from cell 0 gives cell 1 at LocalZ 1, and moving −Z from
                // cell 3 gives cell 2 at LocalZ 3.
                currentGridZ = dirZ > 0 ? currentGridZ + 1 : currentGridZ - 1;
                currentLocalZ = (dirZ > 0 ? currentGridZ : currentGridZ + 1) * step;
                return true;
            }
            else if (dirZ == 0)
            {
                currentGridX = dirX > 0 ? currentGridX + 1 : currentGridX - 1;
                currentLocalX = (dirX > 0 ? currentGridX : currentGridX + 1) * step;
                return true;
            }

            // Mostly-X line. k = dirZ/dirX, so |k| < 1, and k is never 0 because the axis-aligned
            // cases returned above. intersectZ is where the line meets the next X border, and tmp
            // compares it with the next Z border along the Z direction. Example with step 1, at
            // (0.5,0.5) in cell (0,0), k = 1/3, moving +X+Z: intersectZ ≈ 0.667 < 1, so tmp < 0
            // and the result is cell (1,0) at (1, 0.667).
            if (Mathf.Abs(dirX) > Mathf.Abs(dirZ))
            {
                float k = dirZ / dirX;
                int nextGridX = dirX > 0 ? currentGridX + 1 : currentGridX - 1;
                float nextLocalX = dirX > 0 ? (currentGridX + 1) * step : currentGridX * step;

                float intersectZ = currentLocalZ + (nextLocalX - currentLocalX) * k;
                int nextGridZ = dirZ > 0 ? currentGridZ + 1 : currentGridZ - 1;
                float nextLocalZ = dirZ > 0 ? (currentGridZ + 1) * step : currentGridZ * step;
                int sign = dirZ > 0 ? 1 : -1;
                var tmp = (intersectZ - nextLocalZ) * sign;
                // The X border is reached first, so advance in X only and keep the Z cell.
                if (tmp < 0)
                {
                    nextGridZ = currentGridZ;
                    nextLocalZ = intersectZ;
                }
                else if (tmp > 0)
                {
                    // The Z border is reached first, so solve for X on that border and advance in
                    // Z only.
                    float intersectX = currentLocalX + (nextLocalZ - currentLocalZ) / k;
                    nextGridX = currentGridX;
                    nextLocalX = intersectX;
                }
                else
                {
                    // Exact corner hit: both cells advance diagonally. An axis already on its
                    // target index is held so the walk doesn't step past the target's row or
                    // column.
                    nextLocalZ = intersectZ;
                    if (currentGridX == targetGridX)
                    {
                        nextGridX = currentGridX;
                    }

                    if (currentGridZ == targetGridZ)
                    {
                        nextGridZ = currentGridZ;
                    }
                }

                this.currentLocalX = nextLocalX;
                this.currentLocalZ = nextLocalZ;
                this.currentGridX = nextGridX;
                this.currentGridZ = nextGridZ;
            }
            else
            {
                // Mirror of the branch above with X and Z swapped; this branch is also taken when
                // |dirX| equals |dirZ|.
                float k = dirX / dirZ;
                int nextGridZ = dirZ > 0 ? currentGridZ + 1 : currentGridZ - 1;
                float nextLocalZ = dirZ > 0 ? (currentGridZ + 1) * step : currentGridZ * step;

                float intersectX = currentLocalX + (nextLocalZ - currentLocalZ) * k;
                int nextGridX = dirX > 0 ? currentGridX + 1 : currentGridX - 1;
                float nextLocalX = dirX > 0 ? (currentGridX + 1) * step : currentGridX * step;
                int sign = dirX > 0 ? 1 : -1;
                var tmp = (intersectX - nextLocalX) * sign;
                if (tmp < 0)
                {
                    nextGridX = currentGridX;
                    nextLocalX = intersectX;
                }
                else if (tmp > 0)
                {
                    float intersectZ = currentLocalZ + (nextLocalX - currentLocalX) / k;
                    nextGridZ = currentGridZ;
                    nextLocalZ = intersectZ;
                }
                else
                {
                    nextLocalX = intersectX;
                    if (currentGridX == targetGridX)
                    {
                        nextGridX = currentGridX;
                    }

                    if (currentGridZ == targetGridZ)
                    {
                        nextGridZ = currentGridZ;
                    }
                }

                this.currentLocalX = nextLocalX;
                this.currentLocalZ = nextLocalZ;
                this.currentGridX = nextGridX;
                this.currentGridZ = nextGridZ;
            }

            return true;
        }

        /// <summary>
        /// Empty because the start point isn't stored, so the iterator can't rewind; build a new
        /// one to walk again.
        /// </summary>
        public void Reset()
        {
        }

        public void Dispose()
        {
        }
    }
}
