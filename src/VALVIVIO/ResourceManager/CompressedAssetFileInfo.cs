/*
 * Extends the config record for zipped asset bundles with a Size, a zip path under Resources/Zip
 * and an unpacked .assetbundle path under Resources/UnZip. Each path is built on first read and
 * then cached. Subclasses override both getters to place their files in their own folders.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager {
	public class CompressedAssetFileInfo:ConfigFileInfo {

        /// <summary>
        /// Cache for DecompressPath; null or empty means not built yet.
        /// </summary>
        protected string decompressPath;

        public float Size { get; set; }

        public override void OnOverTime() {
            if (!this.Updated) {
                MonoHelper.StartCoroutine(AssetUpdateManager.Instance.DownloadFile(this));
            }
        }

        public override string LocalPath {
            get {
                if (string.IsNullOrEmpty(localPath)) {
                    this.localPath = Application.persistentDataPath + "/Resources/" + "Zip/" + this.Name + ".zip";
                }
                return localPath;
            }
        }

        public virtual string DecompressPath {
            get {
                if (string.IsNullOrEmpty(decompressPath)) {
                    this.decompressPath = Application.persistentDataPath + "/Resources/" + "UnZip/" + this.Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }
}
