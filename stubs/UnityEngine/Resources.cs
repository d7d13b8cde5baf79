// Stand-in for UnityEngine.Resources, TextAsset and the async load requests. No art exists here: a text file
// under Data/Resources beside the build loads as a TextAsset, a prefab with a view file there is built from it
// (View), any other game object asked for is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset;
            if (!loaded.TryGetValue((path, systemTypeInstance), out asset))
            {
                asset = Prefab(path, systemTypeInstance) ?? LoadText(path, systemTypeInstance) ?? Placeholder(path, systemTypeInstance);
                if (asset != null) loaded[(path, systemTypeInstance)] = asset;
            }
            return asset;
        }

        static Object LoadText(string path, Type type)
        {
            if (!type.IsAssignableFrom(typeof(TextAsset))) return null;
            // Resources are part of the build, wherever the game's data path points.
            string dir = Path.GetDirectoryName(Path.Combine(AppContext.BaseDirectory, "Data", "Resources", path));
            string file = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*").FirstOrDefault(f => !f.EndsWith(".view")) : null;
            return file == null ? null : new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileName(path) };
        }

        internal static Object Prefab(string path, Type type)
        {
            return type.IsAssignableFrom(typeof(GameObject)) ? View.Load(path) : null;
        }

        // A prefab comes as a blank game object asset, a texture or material as a blank one; a missing text is null.
        internal static Object Placeholder(string path, Type type)
        {
            string name = Path.GetFileName(path);
            if (type.IsAssignableFrom(typeof(GameObject))) return new GameObject(name, false) { placeholder = true };
            if (type == typeof(TextAsset) || type.IsAbstract || !typeof(Object).IsAssignableFrom(type)) return null;
            var asset = (Object)EngineLoop.New(type);
            asset.name = name;
            return asset;
        }

        public static ResourceRequest LoadAsync(string path) { return new ResourceRequest { asset = Load(path) }; }

        public static void UnloadAsset(Object assetToUnload) { Forget(assetToUnload); }

        internal static void Forget(Object asset)
        {
            foreach (var key in loaded.Where(p => ReferenceEquals(p.Value, asset)).Select(p => p.Key).ToList()) loaded.Remove(key);
        }

        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            IEnumerable<Object> scene = EngineLoop.objects.SelectMany(go => go.components.Cast<Object>().Prepend(go));
            return loaded.Values.Concat(scene).Where(type.IsInstanceOfType).Distinct().ToArray();
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;

        internal TextAsset(byte[] data) { this.data = data; }

        public string text { get { return System.Text.Encoding.UTF8.GetString(data); } }
        public byte[] bytes { get { return data; } }
        public override string ToString() { return text; }
    }

    // Loads finish at once here.
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get { return true; } }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    public class AssetBundleRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }

    // A downloaded bundle holds no art here: what is loaded from it is its view or a placeholder (an image's a blank texture).
    public class AssetBundle : Object
    {
        readonly Dictionary<(string, Type), Object> assets = new Dictionary<(string, Type), Object>();

        // An image file of the bundle is a texture, as the engine imports it.
        public Object Load(string name) { return Load(name, Path.GetExtension(name) == ".png" || Path.GetExtension(name) == ".tga" ? typeof(Texture2D) : typeof(Object)); }

        Object Load(string name, Type type)
        {
            // An image asked for as any asset is a texture.
            if (type == typeof(Object) && name.EndsWith(".png", StringComparison.OrdinalIgnoreCase)) type = typeof(Texture2D);
            Object asset;
            if (!assets.TryGetValue((name, type), out asset)) assets[(name, type)] = asset = Resources.Prefab(name, type) ?? Resources.Placeholder(name, type);
            return asset;
        }

        public AssetBundleRequest LoadAsync(string name, Type type) { return new AssetBundleRequest { asset = Load(name, type) }; }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object asset in assets.Values) Object.DestroyImmediate(asset);
            assets.Clear();
        }
    }

    // Nothing is cached between runs.
    public static class Caching
    {
        public static bool IsVersionCached(string url, int version) { return false; }
    }
}
