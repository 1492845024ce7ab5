// Stand-in for the engine: Resources, with the members this project calls.
// Load reads from the project's Resources/ folder (UnityEngine.StandIn.Player.ResourcesRoot): a path without extension names a file; a .prefab file
// comes back as a GameObject of its name (its content is not read; the object stands in the stand-in's scene), other files as TextAsset.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Resources
    {
        public static T[] FindObjectsOfTypeAll<T>() { return Player.FindAll<T>(true).ToArray(); }

        public static T Load<T>(string path)
        {
            var asset = Load(path);
            return asset is T ? (T)(object)asset : default(T);
        }

        public static ResourceRequest LoadAsync(string path) { return new ResourceRequest { asset = Load(path), done = true }; }

        static Object Load(string path)
        {
            var root = Player.ResourcesRoot;
            var full = root == null ? null : Path.Combine(root, path.Replace('\\', '/'));
            var dir = full == null ? null : Path.GetDirectoryName(full);
            if (dir == null || !Directory.Exists(dir)) return null;
            var name = Path.GetFileName(full);
            var file = Directory.GetFiles(dir).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name && !f.EndsWith(".meta"));
            if (file == null) return null;
            if (file.EndsWith(".prefab")) return new GameObject(name);
            return new TextAsset(File.ReadAllBytes(file)) { name = name };
        }
    }
}
