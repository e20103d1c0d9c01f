/*
 * Gives cue bundles their own folders: the zip lives in Resources/Cue_Zip and the unpacked bundle
 * in Resources/Cue, so Name "red" yields persistentDataPath + "/Resources/Cue/red.assetbundle".
 * Both paths are cached after the first read, so later Name changes are ignored.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager {
	public class CueFileInfo:CompressedAssetFileInfo {
        public override string LocalPath {
            get {
                if (string.IsNullOrEmpty(localPath)) {
                    this.localPath = Application.persistentDataPath + "/Resources/" + "Cue_Zip/" + this.Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath {
            get {
                if (string.IsNullOrEmpty(decompressPath)) {
                    this.decompressPath = Application.persistentDataPath + "/Resources/" + "Cue/" + this.Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }
}
