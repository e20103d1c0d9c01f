using System.IO;
using UnityEngine;

namespace VALVIVIO.ResourceManager
{
    /// <summary>
    /// 资源更新管理
    /// </summary>
    public class AssetUpdateManager
    {
        private static AssetUpdateManager _instance;

        public static AssetUpdateManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AssetUpdateManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 把Resources中的内置文件拷贝到外部路径，供之后从外部读取
        /// </summary>
        public void CopyInternalToExternal(string internalPath, string externalPath)
        {
            TextAsset asset = Resources.Load(internalPath, typeof(TextAsset)) as TextAsset;
            if (asset == null)
            {
                Debug.LogError("CopyInternalToExternal: not found " + internalPath);
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(externalPath));
            File.WriteAllBytes(externalPath, asset.bytes);
        }
    }
}
