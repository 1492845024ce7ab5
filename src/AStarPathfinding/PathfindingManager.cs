/*
 * Unity component that loads the scene's static grid map from a block-config file named after the
 * active scene. In Awake it builds the GridScene and Pathfinding once, then serves synchronous
 * path requests through a static entry point.
 */
using UnityEngine;
using AStarPathfinding;

namespace AStarPathfinding
{
    public class PathfindingManager : MonoBehaviour
    {
        public string blockPath;
        public bool displayGridGizmos;
        public PathfindingSettingArg Setting;

        /// <summary>
        /// Set in Awake, so RequestPath serves whichever instance ran Awake last.
        /// </summary>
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
                // Runs the loader to its end here, so the map is read before the reader closes.
                for (var load = loader.LoadStaticMap(reader, new int[16]); load.MoveNext();) { }
                staticMap = loader.GetResult();
            }

            scene = new QUARANIA.GridScene(staticMap);
            pathfinding = new Pathfinding(Setting, staticMap.TotalCubeCount);
            pathfinding.Initialize(scene);
        }

        public static PathResult RequestPath(PathRequest request)
        {
            // Inspector settings are reapplied on every request, so edits take effect without
            // reloading; the setting matrices are rebuilt on each call.
            instance.pathfinding.SettingArg = instance.Setting;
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
