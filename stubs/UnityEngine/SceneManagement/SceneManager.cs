// Stand-in for the engine: SceneManager, with the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        public static Scene GetActiveScene() { return default; }
        public static void LoadScene(string a0) { }
        public static AsyncOperation LoadSceneAsync(string a0) { return default; }
    }
}
