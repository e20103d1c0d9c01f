// Stand-in for UnityEngine.Resources (Unity 4). Load(path) reads a file shipped under Resources/ in
// the build output (src/Resources/<path>.<any extension>) as a TextAsset (text and bytes). Anything
// else is not shipped and gives a blank stand-in, the same object for the same path until unloaded:
// a placeholder GameObject (prefab: not in the scene, GetComponent<T> on it adds T) for Load(path) and
// for GameObject/component types, or a blank object of the asked type (Material, Texture, ...).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            Object found;
            if (s_Loaded.TryGetValue(key, out found) && found) return found;
            found = Make(path, systemTypeInstance);
            if (found != null) s_Loaded[key] = found;
            return found;
        }

        static Object Make(string path, Type type)
        {
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(Object) || type == typeof(TextAsset))
            {
                string file = FindFile(path);
                if (file != null) return new TextAsset(name, File.ReadAllBytes(file));
                if (type == typeof(TextAsset)) return null;
            }
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                GameObject prefab = Placeholder(name);
                return type == typeof(Object) || type == typeof(GameObject) ? (Object)prefab : prefab.GetComponent(type);
            }
            if (type.IsAbstract) return null;
            Object asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }

        // A prefab stand-in: a placeholder GameObject outside the scene.
        internal static GameObject Placeholder(string name)
        {
            GameObject go = new GameObject(name, null, true);
            go.m_IsAsset = true;
            PlayerLoop.s_GameObjects.Remove(go);
            return go;
        }

        static string FindFile(string path)
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            if (!Directory.Exists(dir)) return null;
            foreach (string file in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(file) == Path.GetFileName(path)) return file;
            }
            return null;
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (KeyValuePair<string, Object> kv in new List<KeyValuePair<string, Object>>(s_Loaded))
            {
                if (ReferenceEquals(kv.Value, assetToUnload)) s_Loaded.Remove(kv.Key);
            }
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.progress = 1f;
            op.isDone = true;
            return op;
        }

        internal static void Reset()
        {
            s_Loaded.Clear();
        }
    }
}
