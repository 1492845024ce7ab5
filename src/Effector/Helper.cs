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
        /// Steps the particle systems of an effect to the action's running time when the "simulate
        /// particle effect" toggle (Settings.SimulateParticleSystem) is on; with it off the
        /// particles are left alone.
        /// </summary>
        public class SfxSimulator
        {
            private readonly GameObject sfx;
            private float lastTime;

            public SfxSimulator(GameObject sfx)
            {
                this.sfx = sfx;
            }

            public void Trigger()
            {
                lastTime = 0f;
                Simulate(0f, true);
            }

            /// <summary>
            /// Steps forward by the time since the last step; a restart or a time before the last
            /// step (scrubbing back) simulates again from the start.
            /// </summary>
            public void Update(float time, bool restart)
            {
                if (restart || time < lastTime)
                    Simulate(time, true);
                else
                    Simulate(time - lastTime, false);
                lastTime = time;
            }

            /// <summary>Clears the particles back to the start.</summary>
            public void End()
            {
                lastTime = 0f;
                Simulate(0f, true);
            }

            private void Simulate(float time, bool restart)
            {
                if (!Settings.SimulateParticleSystem || sfx == null)
                    return;
                foreach (var system in sfx.GetComponentsInChildren<ParticleSystem>(true))
                    system.Simulate(time, false, restart);
            }
        }
    }
}
