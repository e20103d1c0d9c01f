/*
 * Gives PromotDlg bundles their own folders: the zip lives in Resources/PromotDlg_Zip and the
 * unpacked bundle in Resources/PromotDlg, so Name "sale" yields persistentDataPath +
 * "/Resources/PromotDlg_Zip/sale.zip". Both paths are cached after the first read, so later Name
 * changes are ignored.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager {
	public class PromotDlgFileInfo:CompressedAssetFileInfo {
        public override string LocalPath {
            get {
                if (string.IsNullOrEmpty(localPath)) {
                    this.localPath = Application.persistentDataPath + "/Resources/" + "PromotDlg_Zip/" + this.Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath {
            get {
                if (string.IsNullOrEmpty(decompressPath)) {
                    this.decompressPath = Application.persistentDataPath + "/Resources/" + "PromotDlg/" + this.Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }
}
