// Stand-in for UnityEngine.AssetBundle (Unity 4): a downloaded bundle of assets. No bundle format is
// read: its assets are blank placeholder prefabs, one per name, its main asset one named after it;
// an asset of another type (Texture, ...) is a blank object of that type. CreateFromFile opens a bundle
// file on disk (null when there is none).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();

        internal AssetBundle(string name)
        {
            this.name = name;
        }

        public static AssetBundle CreateFromFile(string path)
        {
            if (!File.Exists(path)) return null;
            return new AssetBundle(Path.GetFileNameWithoutExtension(path));
        }

        public Object mainAsset { get { return Load(name); } }

        public Object Load(string name)
        {
            if (m_Destroyed) return null;
            Object asset;
            if (!m_Assets.TryGetValue(name, out asset))
            {
                asset = Resources.Placeholder(name);
                m_Assets[name] = asset;
            }
            return asset;
        }

        public Object Load(string name, Type type)
        {
            if (type == typeof(Object) || type == typeof(GameObject)) return Load(name);
            if (m_Destroyed) return null;
            string key = type.FullName + ":" + name;
            Object asset;
            if (!m_Assets.TryGetValue(key, out asset))
            {
                asset = (Object)Activator.CreateInstance(type, true);
                asset.name = name;
                m_Assets[key] = asset;
            }
            return asset;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object asset in m_Assets.Values) Object.DestroyImmediate(asset);
            }
            m_Assets.Clear();
            m_Destroyed = true;
        }
    }
}
