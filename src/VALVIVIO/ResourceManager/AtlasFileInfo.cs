/*
 * Gives atlas bundles their own folders: the zip lives in Resources/Atlas_Zip and the unpacked
 * bundle in Resources/Atlas, so Name "ui" yields persistentDataPath +
 * "/Resources/Atlas_Zip/ui.zip". Each path is built once and cached, so a later Name change has no
 * effect.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager {
	public class AtlasFileInfo:CompressedAssetFileInfo {
        public override string LocalPath {
            get {
                if (string.IsNullOrEmpty(localPath)) {
                    this.localPath = Application.persistentDataPath + "/Resources/" + "Atlas_Zip/" + this.Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath {
            get {
                if (string.IsNullOrEmpty(decompressPath)) {
                    this.decompressPath = Application.persistentDataPath + "/Resources/" + "Atlas/" + this.Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }
}
