/*
 * Removes enclosed gaps from a grid of cube stacks, where each cell holds an array of cubes that
 * the code reads bottom to top, with index i+1 directly above i. FindClosedSpace marks the cubes
 * whose top can be reached by walking. It seeds every column's top cube and every cube in the
 * border cells as open, then runs a stack-driven flood fill through the eight neighbours, using a
 * clearance derived from MaxHeightThatCanWalk. RemoveClosedSpace then merges each unreached cube
 * into the open cube above it and rebuilds the column without it.
 */
using System.Collections.Generic;
using System.Diagnostics;

using UnityEngine;

namespace GridEditor
{
    public class CloseSpaceRemover<Cube> where Cube : AbstractCube
    {
        public Cube[,][] CubeArrayMap;
        public float MaxHeightThatCanWalk;

        public CloseSpaceRemover(Cube[,][] CubeArrayMap, float MaxHeightThatCanWalk)
        {
            this.CubeArrayMap = CubeArrayMap;
            this.MaxHeightThatCanWalk = MaxHeightThatCanWalk;
        }

        /// <summary>
        /// Throws when no map is set; the returned flags match CubeArrayMap cell by cell and index
        /// by index.
        /// </summary>
        bool[,][] FindClosedSpace()
        {
            if (CubeArrayMap == null)
            {
                throw new System.Exception("FindClosedSpace.BaseMap == null");
            }

            int mapWidth = CubeArrayMap.GetLength(0);
            int mapLength = CubeArrayMap.GetLength(1);

            bool[,][] openArrayMap = new bool[mapWidth, mapLength][];

            List<CoordAndCubeAndUp<Cube>> openList = new List<CoordAndCubeAndUp<Cube>>(mapWidth * mapLength + 1024);

            for (ushort x = 0; x < mapWidth; x++)
            {
                for (ushort z = 0; z < mapLength; z++)
                {
                    Cube[] cubeList = CubeArrayMap[x, z];
                    bool[] openFlags = openArrayMap[x, z] = new bool[cubeList.Length];

                    if (openFlags.Length > 0)
                    {
                        // Border cells open every gap in their column because the outside of the
                        // map counts as reachable; the top cube is handled below for every cell.
                        if (x == 0 || x == mapWidth - 1 || z == 0 || z == mapLength - 1)//外边界上的格子
                        {
                            for (int i = 0; i < cubeList.Length - 1; i++)
                            {
                                openFlags[i] = true;
                                openList.Add(new CoordAndCubeAndUp<Cube>(x, z, i, cubeList[i], cubeList[i + 1].BottomY));
                            }
                        }

                        int topCubeIndex = openFlags.Length - 1;
                        openFlags[topCubeIndex] = true;
                        // A top cube has nothing above it, so its ceiling is float.MaxValue.
                        openList.Add(new CoordAndCubeAndUp<Cube>(x, z, topCubeIndex, cubeList[topCubeIndex], float.MaxValue));
                    }
                }
            }

            // Each cube is flagged before it is pushed and is never unflagged, so it enters the
            // list at most once and the loop ends.
            while (openList.Count > 0)
            {
                CoordAndCubeAndUp<Cube> cur = openList[openList.Count - 1];
                openList.RemoveAt(openList.Count - 1);
                AddReachableNeighbour2OpenList(openArrayMap, cur, openList);
            }

            return openArrayMap;
        }

        /// <summary>
        /// Requires a non-null array in every cell.
        /// </summary>
        public void RemoveClosedSpace()
        {
            // 初始化计时器
            Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            stopwatch.Start();

            bool[,][] openArrayMap = FindClosedSpace();
            int mapWidth = CubeArrayMap.GetLength(0);
            int mapLength = CubeArrayMap.GetLength(1);
            List<int> closedIndices = new List<int>();
            for (ushort x = 0; x < mapWidth; x++)
                for (ushort z = 0; z < mapLength; z++)
                {
                    bool[] openFlags = openArrayMap[x, z];
                    Cube[] cubeList = CubeArrayMap[x, z];
                    if(cubeList.Length > 1)
                    {
                        Cube topCube = cubeList[cubeList.Length - 1];
                        // Walks down from the second-highest cube; topCube is always the nearest
                        // open cube above index i.
                        for (int i = cubeList.Length - 2; i >= 0; i--)
                        {
                            if(openFlags[i] == false)
                            {
                                closedIndices.Add(i);

                                // The open cube above absorbs the closed one by extending down to
                                // its bottom; e.g. the stack [A open, B closed, C top] ends as [A,
                                // C], with C.BottomY set to B's BottomY.
                                topCube.BottomY= cubeList[i].BottomY;
                            }
                            else
                            {
                                topCube = cubeList[i];
                            }
                        }
                        if(closedIndices.Count > 0)
                        {
                            // closedIndices is used only for its count, and the kept cubes are
                            // copied in their original order.
                            Cube[] removedClosedSpaceList = new Cube[cubeList.Length - closedIndices.Count]; 

                            int removedClosedSpaceListIndex = 0;
                            for (int i = 0; i < cubeList.Length; i++)
                            {
                                if(openFlags[i])
                                    removedClosedSpaceList[removedClosedSpaceListIndex++] = cubeList[i];
                            }

                            CubeArrayMap[x, z] = removedClosedSpaceList;

                            closedIndices.Clear();
                        }
                    }
                }

            // 停止计时器
            stopwatch.Stop();
            UnityEngine.Debug.Log("RemovedClosedSpace: " + stopwatch.ElapsedMilliseconds + " ms");
        }

        /// <summary>
        /// Opens each closed, non-top cube in the eight neighbouring columns that can be stepped
        /// onto from the current cube, and pushes it; top cubes are skipped because they were
        /// seeded open.
        /// </summary>
        private void AddReachableNeighbour2OpenList(bool[,][] openArrayMap, CoordAndCubeAndUp<Cube> coordAndCubeAndUp, List<CoordAndCubeAndUp<Cube>> openList)
        {
            int mapWidth = CubeArrayMap.GetLength(0);
            int mapLength = CubeArrayMap.GetLength(1);
            Cube curCube = coordAndCubeAndUp.Cube;
            for (int offsetX = -1; offsetX <= 1; offsetX++)
            {
                // Casting a negative coordinate to ushort wraps it to a large value, which the
                // upper-bound test rejects.
                ushort checkX = (ushort)(coordAndCubeAndUp.GridX + offsetX);
                if (checkX < 0 || checkX >= mapWidth)
                    continue;
                for (int offsetZ = -1; offsetZ <= 1; offsetZ++)
                {
                    ushort checkZ = (ushort)(coordAndCubeAndUp.GridZ + offsetZ);
                    if (checkZ < 0 || checkZ >= mapLength)
                        continue;
                    if (offsetX == 0 && offsetZ == 0)
                        continue;

                    Cube[] cubeList = CubeArrayMap[checkX, checkZ];
                    bool[] openFlagList = openArrayMap[checkX, checkZ];

                    if (cubeList.Length == 0)
                        continue;

                    for (int i = cubeList.Length - 2; i >= 0; i--)
                    {
                        if (openFlagList[i])
                            continue;

                        Cube checkCube = cubeList[i];
                        Cube checkCubeUp = cubeList[i + 1];
                        // With clearance c = 2 - MaxHeightThatCanWalk, the neighbour's top must
                        // sit at least c below the current ceiling, and the cube above it must
                        // start at least c above the current floor. E.g. 0.5 gives c 1.5, so with
                        // floor 0 and ceiling 3 the neighbour needs TopY at most 1.5 and the cube
                        // above starting at 1.5 or higher.
                        if (checkCube.TopY > coordAndCubeAndUp.UpBottomY - (2 - MaxHeightThatCanWalk))
                            continue;

                        if (checkCubeUp.BottomY < curCube.TopY + (2 - MaxHeightThatCanWalk))
                            continue;

                        openFlagList[i] = true;

                        openList.Add(new CoordAndCubeAndUp<Cube>(checkX, checkZ, i, checkCube, checkCubeUp.BottomY));
                    }
                }
            }
        }
    }
}
