// Stand-in for the engine's asset bundles and resources (UnityEngine.AssetBundle, Resources): a
// bundle is a zip archive of named assets; Resources reads the settings that ship with the game
// under its Resources folder, and a missing asset loads as nothing.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        readonly Dictionary<string, byte[]> assets = new Dictionary<string, byte[]>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            var bundle = new AssetBundle { name = Path.GetFileName(path) };
            using (var zip = ZipFile.OpenRead(path))
            {
                foreach (var entry in zip.Entries.Where(e => e.Name.Length > 0))
                {
                    using (var s = entry.Open())
                    using (var m = new MemoryStream())
                    {
                        s.CopyTo(m);
                        bundle.assets[entry.FullName.Replace('\\', '/')] = m.ToArray();
                    }
                }
            }
            return bundle;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            byte[] data;
            if (!assets.TryGetValue(name, out data)) return null;
            if (typeof(T).IsAssignableFrom(typeof(TextAsset))) return (T)(Object)new TextAsset(data) { name = name };
            return null;
        }

        public void Unload(bool unloadAllLoadedObjects) { assets.Clear(); }
    }

    public static class Resources
    {
        /// <summary>The folder the game's Resources are read from; the host sets it.</summary>
        public static string Root { get; set; }

        public static T Load<T>(string path) where T : Object
        {
            if (typeof(T) == typeof(GameObject)) return (T)Load(path);
            if (Root == null || !Directory.Exists(Root)) return null;
            var dir = Path.GetDirectoryName(Path.Combine(Root, path));
            var file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
            if (file == null) return null;
            if (typeof(T).IsAssignableFrom(typeof(TextAsset))) return (T)(Object)new TextAsset(File.ReadAllBytes(file)) { name = path };
            return null;
        }

        /// <summary>A settings file as a TextAsset; otherwise a prefab, and a missing prefab is a blank placeholder outside the scene.</summary>
        public static Object Load(string path)
        {
            return Load<TextAsset>(path) ?? (Object)new GameObject(Path.GetFileName(path), false);
        }

        /// <summary>Every text asset under the folder (MoonSharp looks for its scripts here).</summary>
        public static Object[] LoadAll(string path, System.Type systemTypeInstance)
        {
            string dir = Root == null ? null : Path.Combine(Root, path);
            if (dir == null || !Directory.Exists(dir)) return new Object[0];
            return Directory.GetFiles(dir).Select(f => (Object)new TextAsset(File.ReadAllBytes(f)) { name = Path.GetFileNameWithoutExtension(f) }).ToArray();
        }
    }
}
