// Stand-in for UnityEngine.AssetBundle (Unity 4): a downloaded bundle of assets. No bundle format is
// read: its assets are blank placeholder prefabs, one per name, its main asset one named after it.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        readonly Dictionary<string, Object> m_Assets = new Dictionary<string, Object>();

        internal AssetBundle(string name)
        {
            this.name = name;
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
