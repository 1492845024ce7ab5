/*
 * Declares pathfinding result codes, grid-loading arguments, a display mode and a height-lookup
 * interface. Every type except ShowType and ICollidable carries SLua's CustomLuaClass attribute
 * for Lua access.
 */
using UnityEngine;


namespace QUARANIA {
    [SLua.CustomLuaClass]
  public enum EMoveResult {
    PASS = 0,
    EDGE,
    BLOCK,
    DROP,
    INVALID,
    STUCK,
  };

  /// <summary>
  /// Members share names with EMoveResult but not numbers: GROUND is 2, which read as an
  /// EMoveResult integer would be BLOCK.
  /// </summary>
  [SLua.CustomLuaClass]
  public enum ECurveResult {
    PASS = 0,
    BLOCK,
    GROUND,
    INVALID,
    STUCK,
  };

  [SLua.CustomLuaClass]
  public struct GridLoaderArg
  {
      public string blockfileName;
      public int[] hitTypeArray;
      public AStarPathfinding.PathfindingSettingArg pathfindingSettingArg;
      public string dynamicColliderFileName;
      public GridArrangeSetting arrangeSetting ;
  }
  [SLua.CustomLuaClass]
  public struct GridArrangeSetting
  {
      public bool checkCubeArrange ;
      public float allowableErrorHeightDifference ;
  }

  public enum ShowType
  {
      Static,
      Invalid,
      DynamicCollider
  }
  public interface ICollidable
  {
      float GetLerpY(float x, float y , float z  ,float lerpableHeight );
  }



}
