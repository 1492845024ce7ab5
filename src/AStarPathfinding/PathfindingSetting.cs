/*
 * Holds pathfinding settings in matrix form. The constructor unpacks the flat row-major
 * terrain-pair lists of a PathfindingSettingArg into square arrays indexed [from terrain, to
 * terrain], and ToSettingArg flattens them back into new arrays.
 */
namespace AStarPathfinding
{
    public struct PathfindingSetting
    {
        public readonly ushort obstacleProximityPenalty;
        public readonly ushort blurKernelSize;
        /// <summary>
        /// Indexed [from, to]; GetNeighbourCost multiplies the base step cost of 10 or 14 by this
        /// value.
        /// </summary>
        public readonly ushort[,] penaltyCoefficient;
        /// <summary>
        /// Indexed [from, to]; ReverseAndSimplifyPath, Floyd and the smoothing line callback
        /// consult it.
        /// </summary>
        public readonly bool[,] allowSmooth;
        /// <summary>
        /// Unlike the matrices, these are writable, so Pathfinding can change them in place on the
        /// copy it stores.
        /// </summary>
        public bool isAsync;
        public int typeCount;
        /// <summary>
        /// <para>寻路AStarNode对象池初始容量</para>
        /// 0表示不设预置容量，由内部按需创建
        /// -1表示设定为场景中所有的cube数量
        /// 大于0表示设定为指定数量
        /// </summary>
        public int astarNodePoolCapacity;

        public PathfindingSetting(PathfindingSettingArg settingArg)
        {
            obstacleProximityPenalty = settingArg.obstacleProximityPenalty;
            blurKernelSize = settingArg.blurKernelSize;
            // Both flat lists must hold at least terrainTypeCount² entries. Entry [i, j] is read
            // from index i·n + j, so with 3 types, [1, 2] comes from index 5.
            penaltyCoefficient = new ushort[settingArg.terrainTypeCount, settingArg.terrainTypeCount];
            for (int i = 0; i < settingArg.terrainTypeCount; i++)
            {
                for (int j = 0; j < settingArg.terrainTypeCount; j++)
                {
                    penaltyCoefficient[i, j] = settingArg.penaltyCoefficientListList[i * settingArg.terrainTypeCount + j];
                }
            }
            allowSmooth = new bool[settingArg.terrainTypeCount, settingArg.terrainTypeCount];
            for (int i = 0; i < settingArg.terrainTypeCount; i++)
            {
                for (int j = 0; j < settingArg.terrainTypeCount; j++)
                {
                    allowSmooth[i, j] = settingArg.allowSmoothListList[i * settingArg.terrainTypeCount + j];
                }
            }
            isAsync = settingArg.isAsync;
            typeCount = settingArg.typeCount;
            astarNodePoolCapacity = settingArg.astarNodePoolCapacity;
        }

        public PathfindingSettingArg ToSettingArg()
        {
            PathfindingSettingArg settingArg = new PathfindingSettingArg();
            settingArg.obstacleProximityPenalty = obstacleProximityPenalty;
            settingArg.blurKernelSize = blurKernelSize;

            // The terrain count is recovered from the matrix size, so it always matches the arrays
            // written below.
            settingArg.terrainTypeCount = penaltyCoefficient.GetLength(0);
            settingArg.penaltyCoefficientListList = new ushort[settingArg.terrainTypeCount * settingArg.terrainTypeCount];
            for (int i = 0; i < settingArg.terrainTypeCount; i++)
            {
                for (int j = 0; j < settingArg.terrainTypeCount; j++)
                {
                    settingArg.penaltyCoefficientListList[i * settingArg.terrainTypeCount + j] = penaltyCoefficient[i, j];
                }
            }
            settingArg.allowSmoothListList = new bool[settingArg.terrainTypeCount * settingArg.terrainTypeCount];
            for (int i = 0; i < settingArg.terrainTypeCount; i++)
            {
                for (int j = 0; j < settingArg.terrainTypeCount; j++)
                {
                    settingArg.allowSmoothListList[i * settingArg.terrainTypeCount + j] = allowSmooth[i, j];
                }
            }
            settingArg.isAsync = isAsync;
            settingArg.typeCount = typeCount;
            settingArg.astarNodePoolCapacity = astarNodePoolCapacity;

            return settingArg;
        }
    }
}
