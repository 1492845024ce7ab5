using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Effector
{
    /// <summary>
    /// Asset paths of the effect data: a path is relative to the project's assets folder, e.g.
    /// "effect/fire.prefab", and is loaded as "assets/" + path. Loading goes through the Resources
    /// folder by the path without its extension; a loaded asset remembers its path so that saving
    /// writes it back.
    /// </summary>
    public static class Helper
    {
        private static readonly Dictionary<Object, string> assetPaths = new Dictionary<Object, string>();

        /// <summary>The path the asset was loaded from; empty for null or an asset not loaded by path.</summary>
        public static string GetAssetPath(Object asset)
        {
            string path;
            if (asset != null && assetPaths.TryGetValue(asset, out path))
            {
                return path;
            }
            return string.Empty;
        }

        public static T LoadAssetAtPath<T>(string assetPath) where T : Object
        {
            string path = assetPath.StartsWith("assets/") ? assetPath.Substring("assets/".Length) : assetPath;
            string extension = Path.GetExtension(path);
            T asset = Resources.Load<T>(path.Substring(0, path.Length - extension.Length));
            if (asset != null)
            {
                assetPaths[asset] = path;
            }
            return asset;
        }

        /// <summary>
        /// Steps an effect's particles in the effect editor's preview; the runtime has no particle
        /// preview to step.
        /// </summary>
        public class SfxSimulator
        {
            public void Trigger()
            {
            }

            public void Update(float time, bool restart)
            {
            }

            public void End()
            {
            }
        }
    }
}
