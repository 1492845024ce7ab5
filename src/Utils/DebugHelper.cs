using UnityEngine;

namespace Utils
{
    [SLua.CustomLuaClass]
    public static class DebugHelper
    {
        /// <summary>
        /// The object's path from its root, as GameObject.Find takes it, e.g. "/Canvas/panel/button";
        /// an empty string for no object.
        /// </summary>
        public static string GetPath(GameObject go)
        {
            if (go == null)
                return string.Empty;
            string path = "/" + go.name;
            for (Transform t = go.transform.parent; t != null; t = t.parent)
                path = "/" + t.name + path;
            return path;
        }
    }
}
