using SLua;

namespace AStarPathfinding
{
    /// <summary>
    /// The flat form of PathfindingSetting that Lua fills in: both lists hold
    /// terrainTypeCount² entries, row-major with the from-terrain first. PathfindingManager's
    /// inspector holds it too, as the engine serializes flat arrays and not PathfindingSetting.
    /// </summary>
    [CustomLuaClass]
    [System.Serializable]
    public struct PathfindingSettingArg
    {
        public ushort obstacleProximityPenalty;
        public ushort blurKernelSize;
        public int terrainTypeCount;
        public ushort[] penaltyCoefficientListList;
        public bool[] allowSmoothListList;
        public bool isAsync;
        public int typeCount;
        public int astarNodePoolCapacity;
    }
}
