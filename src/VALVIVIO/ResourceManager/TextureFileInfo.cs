/*
 * Gives texture bundles their own folders: the zip lives in Resources/Texture_Zip and the unpacked
 * bundle in Resources/Texture, so Name "bg" yields persistentDataPath +
 * "/Resources/Texture/bg.assetbundle". Both paths are cached after the first read, so later Name
 * changes are ignored.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager {
	public class TextureFileInfo:CompressedAssetFileInfo {
        public override string LocalPath {
            get {
                if (string.IsNullOrEmpty(localPath)) {
                    this.localPath = Application.persistentDataPath + "/Resources/" + "Texture_Zip/" + this.Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath {
            get {
                if (string.IsNullOrEmpty(decompressPath)) {
                    this.decompressPath = Application.persistentDataPath + "/Resources/" + "Texture/" + this.Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }
}
