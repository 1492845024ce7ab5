/*
 * Loads a pathfinding grid when F7 is pressed. It fills a settings object with fixed values, adds
 * file paths and hit types, and passes them to GridLoader together with a completion callback.
 */
using UnityEngine;
using AStarPathfinding;
using QUARANIA;

public class TestGridScript : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.F7)){
            LoadData();
        }
	}

    void LoadData()
    {
        PathfindingSettingArg setting = new PathfindingSettingArg();
        // Every one of the 36 entries is set to false, and every penalty coefficient below is set
        // to 10.
        setting.allowSmoothListList = new bool[36];
        for (int i = 0; i < setting.allowSmoothListList.Length; ++i)
        {
            setting.allowSmoothListList[i] = false;
        }

        setting.blurKernelSize = 2;
        setting.isAsync = true;
        setting.obstacleProximityPenalty = 20;
        setting.penaltyCoefficientListList = new ushort[36];
        for (int i = 0; i < setting.penaltyCoefficientListList.Length; ++i)
        {
            setting.penaltyCoefficientListList[i] = 10;
        }
        setting.terrainTypeCount = 6;
        setting.typeCount = 2;


        GridLoaderArg arg = new GridLoaderArg();
        arg.blockfileName = "blockcfg/zc01_qixiazhen";
        arg.dynamicColliderFileName = "blockcfg/dynamic.colliders";
        // Six entries, the same count as terrainTypeCount above.
        arg.hitTypeArray = new int[6] { 0, 1, 0, 0, 2, 1 };
        arg.pathfindingSettingArg = setting;
        // Passes this component, the arguments and OnComplete. The settings ask for async loading,
        // so OnComplete may run on a later frame.
        GridLoader.LoadFile(this, arg, OnComplete);

    }

    /// <summary>
    /// Receives the loaded grid API but only logs that loading finished.
    /// </summary>
    void OnComplete(GridApi api)
    {
        Debug.Log("OOOOOOOOOOOOONNNNNNNNNNNNNNN");
    }
}
