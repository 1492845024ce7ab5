/*
 * Keeps one vertical column of solid spans at a point, as a list ordered from lowest to highest,
 * and merges any spans whose gap is smaller than minHoleHeight. Both the columns and their
 * CompositedCube entries come from static pools. Create takes a column, AppendCube takes cubes
 * with a reference count of one, and _release drops each cube's count and returns the column
 * itself. _swapRef lets outside holders keep a cube alive after its column is released. The static
 * lookups GetCube and GetUnderfootingCube also work on plain arrays such as a ColliderShape cell.
 */
using System;
using System.Text;

namespace QUARANIA
{
    public class CubeArray
    {
        private readonly System.Collections.Generic.List<CompositedCube> cubeArray = new System.Collections.Generic.List<CompositedCube>();

        public CubeArray()
        {
        }

        /// <summary>
        /// These static pools are shared by all columns; cubes released to them are reused by later
        /// AppendCube calls.
        /// </summary>
        private static readonly ObjectPool<CompositedCube> cubePool = new ObjectPool<CompositedCube>(16);
        private static readonly ObjectPool<CubeArray> cubeArrayPool = new ObjectPool<CubeArray>(4);

        public static CubeArray Create()
        {
            return cubeArrayPool.Get();
        }

        /// <summary>
        /// After this call the column is back in the pool and must not be used. Cubes still held
        /// through _swapRef survive, because their count stays above zero.
        /// </summary>
        public void _release()
        {
            foreach (var cube in this.cubeArray)
            {
                _decreaseRefCntAndAutoRelease(cube);
            }
            this.cubeArray.Clear();
            cubeArrayPool.Release(this);
        }

        private static CompositedCube _createCubeAndIncreaseRefCnt(ICollidable colliderObject, int terrainType, float topY, float bottomY)
        {
            CompositedCube cube = cubePool.Get();
            cube.Init(colliderObject, terrainType, topY, bottomY);
            cube._increaseRefCnt();
            return cube;
        }

        /// <summary>
        /// At zero the cube is reset and pooled; a count below zero means it was released more
        /// times than it was taken, and that throws.
        /// </summary>
        public static void _decreaseRefCntAndAutoRelease(CompositedCube cube)
        {
            if (cube == null)
            {
                return;
            }
            int refCnt = cube._decreaseRefCnt();
            if (refCnt <= 0)
            {
                if (refCnt < 0)
                {
                    throw new Exception("Illegal refCnt");
                }
                cube.Reset();
                cubePool.Release(cube);
            }
        }

        /// <param name="oldCube">旧的</param>
        /// <param name="newCube">新的</param>
        /// <returns>返回nCube(与newCube值相同)</returns>
        public static CompositedCube _swapRef(CompositedCube oldCube, CompositedCube newCube)
        {
            // Incrementing before decrementing matters when oldCube and newCube are the same
            // object: the count never touches zero, so the cube is not reset and pooled while it
            // is still in use.
            if (newCube != null)
            {
                newCube._increaseRefCnt();
            }
            if (oldCube != null)
            {
                _decreaseRefCntAndAutoRelease(oldCube);
            }
            return newCube;
        }

        /// <summary>
        /// The parameter shadows the cubeArray field, so the instance overload below passes the
        /// field in explicitly.
        /// </summary>
        public Cube GetUnderfootingCube<Cube>(System.Collections.Generic.List<Cube> cubeArray, float currentY) where Cube : AbstractCube
        {
            if (cubeArray == null || cubeArray.Count == 0)
            {
                return null;
            }
            Cube rCube = cubeArray[0];
            // Picks the highest cube whose bottom lies below currentY + 0.5, falling back to the
            // lowest cube. Example: with bottoms 0 and 5, currentY 4.6 gives 5.1 > 5, so the upper
            // cube is chosen; at 4.4 the lower one is.
            float errorCurrentY = currentY + 0.5f;
            foreach (Cube cube in cubeArray)
            {
                if (errorCurrentY <= cube.BottomY)
                {
                    break;
                }
                rCube = cube;
            }
            return rCube;
        }

        public CompositedCube GetUnderfootingCube(float currentY)
        {
            return GetUnderfootingCube(this.cubeArray, currentY);
        }

        public static Cube GetUnderfootingCube<Cube>(Cube[] cubeArray, float currentY) where Cube : AbstractCube
        {
            if (cubeArray == null || cubeArray.Length == 0)
            {
                return null;
            }
            Cube rCube = cubeArray[0];
            // Same 0.5 tolerance and choice as the list overload, applied to an array.
            float errorCurrentY = currentY + 0.5f;
            foreach (Cube cube in cubeArray)
            {
                if (errorCurrentY <= cube.BottomY)
                {
                    break;
                }
                rCube = cube;
            }
            return rCube;
        }

        public static Cube GetCube<Cube>(Cube[] cubeArray, float y, float rangeY) where Cube : AbstractCube
        {
            if (cubeArray == null || cubeArray.Length == 0)
            {
                return null;
            }
            // Returns the first cube, scanning from index 0, whose top lies in the closed range [y
            // - rangeY, y + rangeY]. With rangeY 1 and y 3, tops 2 and 4 both match, and the first
            // one wins.
            float startFindTopY = y - rangeY;
            float endFindTopY = y + rangeY;
            foreach (Cube cube in cubeArray)
            {
                if (cube.TopY >= startFindTopY && cube.TopY <= endFindTopY)
                {
                    return cube;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the cube directly above downCube, matched by reference, or null when downCube is
        /// the top cube or is not in the list.
        /// </summary>
        public CompositedCube GetUpCube(CompositedCube downCube)
        {
            for (int i = 0; i < this.cubeArray.Count - 1; ++i)
            {
                if (this.cubeArray[i] == downCube)
                {
                    return this.cubeArray[i + 1];
                }
            }
            return null;
        }

        /// <summary>
        /// Relies on the list being ordered and separated by at least minHoleHeight. The loop finds
        /// the first existing span the new one reaches, then either inserts the new span before it
        /// or merges into it.
        /// </summary>
        public void AppendCube(ICollidable colliderObject, int terrainType, float topY, float bottomY, float minHoleHeight)
        {
            bool isAssigned = false;
            for (int i = 0; i < this.cubeArray.Count; i++)
            {
                var tCube = this.cubeArray[i];
                // The new span starts at least minHoleHeight above this one, so there is no
                // contact; move on to the next higher span.
                if (bottomY >= tCube.TopY + minHoleHeight)
                {
                    continue;
                }
                // The new span ends at least minHoleHeight below this one and, since the lower
                // spans were skipped, fits in the gap, so it is inserted here.
                if (topY <= tCube.BottomY - minHoleHeight)
                {
                    cubeArray.Insert(i, _createCubeAndIncreaseRefCnt(colliderObject, terrainType, topY, bottomY));
                    isAssigned = true;
                    break;
                }
                // Otherwise the spans touch or the gap is too thin, so they merge. Example with
                // spans 0..2 and 5..8, minHoleHeight 1, adding 1.5..6: the bottom stays 0 and the
                // top becomes 6. Span 5..8 then starts within 1 of 6, so its top 8 and its owner
                // are taken over and it is removed, leaving a single span 0..8.
                isAssigned = true;
                tCube.ReplaceBottom(bottomY);
                if (topY > tCube.TopY)
                {
                    tCube.ReplaceTop(colliderObject, terrainType, topY);
                    // Raising the top may swallow higher spans: each one that now starts less than
                    // minHoleHeight above the new top is removed, and its reference is dropped.
                    while (i < this.cubeArray.Count - 1)
                    {
                        CompositedCube upCube = this.cubeArray[i + 1];
                        if (topY > upCube.BottomY - minHoleHeight)
                        {
                            // When an absorbed span reaches higher, its owner and terrain type
                            // keep the top.
                            if (topY <= upCube.TopY)
                            {
                                tCube.ReplaceTop(upCube.colliderObject, upCube.TerrainType, upCube.TopY);
                            }
                            this.cubeArray.RemoveAt(i + 1);
                            _decreaseRefCntAndAutoRelease(upCube);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                break;
            }
            // The new span lies above every existing span, or the column is empty, so it is
            // appended at the top.
            if (!isAssigned)
            {
                this.cubeArray.Add(_createCubeAndIncreaseRefCnt(colliderObject, terrainType, topY, bottomY));
            }
        }

        public int Count()
        {
            return this.cubeArray.Count;
        }

        public CompositedCube get(int index)
        {
            return this.cubeArray[index];
        }

        /// <summary>
        /// Formats each span as (top, bottom), lowest first.
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("[");
            foreach (var cube in cubeArray)
            {
                builder.Append("(" + cube.TopY +", " + cube.BottomY + "),");
            }
            builder.Append("]");
            return builder.ToString();
        }
    }
}
