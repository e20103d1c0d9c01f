/*
 * Describes a downloadable file: its remote URL, an Updated flag, a download count, a timer, and a
 * local .txt path under Resources/Config. OnOverTime hands AssetUpdateManager's DownloadFile
 * coroutine for this object to MonoHelper unless Updated is already true.
 */
using UnityEngine;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager {
	public class ConfigFileInfo:AssetFileInfo {
        /// <summary>
        /// Cache shared by every LocalPath override; filled on first read.
        /// </summary>
        protected string localPath;

        public string RemoteUrl { get; set; }

        public bool Updated { get; set; }

        public int DownloadTimes { get; set; }

        public PeldeRia.TimerUtil.Timer OverTimer {
            get;
            set;
        }

        public virtual void OnOverTime() {
            if (!this.Updated) {
                MonoHelper.StartCoroutine(AssetUpdateManager.Instance.DownloadFile(this));
            }
        }

        public virtual string LocalPath {
            get {
                if (string.IsNullOrEmpty(localPath)) {
                    this.localPath = Application.persistentDataPath + "/Resources/" + "Config/" + this.Name + ".txt";
                }
                return localPath;
            }
        }

    }
}
