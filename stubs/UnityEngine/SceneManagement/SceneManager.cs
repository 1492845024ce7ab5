// Stand-in for the engine: SceneManager, with the members this project calls.
// Scenes have no content here: loading one, at the end of the frame, destroys the root objects not kept by DontDestroyOnLoad.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene { name = Player.sceneName }; }
        public static void LoadScene(string sceneName) { Player.pendingScene = sceneName; }
        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Player.pendingScene = sceneName;
            Player.pendingSceneOps.Add(op);
            return op;
        }
    }
}
