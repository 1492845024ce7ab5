using UnityEngine;
using AStarPathfinding;

namespace AStarPathfinding
{
    /// <summary>
    /// Loads the block file named after the active scene. The static instance is set in Awake, so
    /// RequestPath needs an awakened manager, and the last one awakened wins.
    /// </summary>
    public class PathfindingManager : MonoBehaviour
    {
        public string blockPath;
        public bool displayGridGizmos;
        public PathfindingSetting Setting;

        static PathfindingManager instance;

        public Pathfinding pathfinding;
        public QUARANIA.GridScene scene;

        void Awake()
        {
            instance = this;
            blockPath = "Assets/StreamingAssets/blockcfg/" + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name;

            QUARANIA.StaticMap staticMap;
            using (System.IO.BinaryReader reader = new System.IO.BinaryReader(new System.IO.FileStream(blockPath, System.IO.FileMode.Open)))
            {
                var loader = new QUARANIA.GridLoader.StaticMapLoader(0);
                // Reading GetResult and disposing the reader right away rely on LoadStaticMap
                // finishing before its first yield. StartCoroutine runs only up to there
                // immediately.
                StartCoroutine(loader.LoadStaticMap(reader, new int[16]));
                staticMap = loader.GetResult();
            }

            scene = new QUARANIA.GridScene(staticMap);
            pathfinding = new Pathfinding(Setting.ToSettingArg(), staticMap.TotalCubeCount);
            pathfinding.Initialize(scene);
        }

        public static PathResult RequestPath(PathRequest request)
        {
            // Inspector settings are copied in before every request, so edits apply without a
            // reload. The node pool is not rebuilt.
            instance.pathfinding.SettingArg = instance.Setting.ToSettingArg();
            return instance.pathfinding.FindPath(instance.scene, request);
        }

        private void OnDrawGizmos()
        {
            if (displayGridGizmos)
            {
                pathfinding.DrawGizmos(scene);
            }
        }
    }
}
