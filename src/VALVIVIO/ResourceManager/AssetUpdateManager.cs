/*
 * Downloads config and asset files: the DownloadFile coroutine fetches a file with WWW, checks its
 * MD5 and writes it to LocalPath. For compressed files it also extracts the first zip entry, then
 * calls any callback registered for that file. A per-file timeout restarts the download, and a
 * counter on the file lets a late result from an earlier attempt be ignored. Separately, local
 * AssetBundles are loaded by path, cached in bundleDict, and unloaded after use unless the caller
 * asks to keep them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using PeldeRia.TimerUtil;
using PeldeRia.VALVIVIO.Util;

namespace VALVIVIO.ResourceManager
{
    /// <summary>
    /// 资源更新管理
    /// </summary>
    public class AssetUpdateManager
    {
        private static AssetUpdateManager _instance;

        /// <summary>
        /// 下载超时（秒），超时后由文件的OnOverTime重新下载
        /// </summary>
        private const float OVER_TIME = 15f;

        /// <summary>
        /// 下载完成的回调，按文件记录（超时重新下载后仍回调）
        /// </summary>
        private Dictionary<ConfigFileInfo, Action> onDoneDict = new Dictionary<ConfigFileInfo, Action>();

        /// <summary>
        /// 未卸载的AssetBundle，按路径缓存
        /// </summary>
        private Dictionary<string, AssetBundle> bundleDict = new Dictionary<string, AssetBundle>();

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

        /// <summary>
        /// 下载促销弹框文件，完成后回调
        /// </summary>
        public void DownloadFile(PromotDlgFileInfo info, Action onDone)
        {
            // Registered before the coroutine starts, so the callback survives timeout restarts; a
            // later call with the same info overwrites the earlier callback.
            onDoneDict[info] = onDone;
            MonoHelper.StartCoroutine(DownloadFile(info));
        }

        /// <summary>
        /// 从RemoteUrl下载到LocalPath，校验MD5，压缩包解压到DecompressPath
        /// </summary>
        public IEnumerator DownloadFile(ConfigFileInfo info)
        {
            // Each attempt takes a new number, e.g. the second attempt sees times = 2; if a
            // timeout starts a third attempt before this one returns, DownloadTimes becomes 3 and
            // this result is dropped below.
            int times = ++info.DownloadTimes;
            // The previous attempt's timer is stopped before a fresh 15 s timer starts, so only
            // the newest attempt can time out.
            info.OverTimer.Stop();
            info.OverTimer = Timer.Start(OVER_TIME, info.OnOverTime);
            Debug.Log("DownloadFile " + info.Name + " times=" + times + " url=" + info.RemoteUrl);

            WWW www = new WWW(info.RemoteUrl);
            yield return www;

            // 超时后已重新下载，这次的结果不用；没有Updated的文件到超时会重新下载
            if (times != info.DownloadTimes)
            {
                yield break;
            }

            // On a network error or MD5 mismatch nothing is written and Updated is left as it was,
            // but the callback below still runs.
            if (www.error != null)
            {
                Debug.LogError("DownloadFile " + info.Name + " error: " + www.error);
            }
            else if (!string.IsNullOrEmpty(info.MD5) && GetMD5(www.bytes) != info.MD5.ToLower())
            {
                Debug.LogError("DownloadFile " + info.Name + " md5 not match");
            }
            else
            {
                // The target folder is created first because WriteAllBytes does not create
                // directories.
                Directory.CreateDirectory(Path.GetDirectoryName(info.LocalPath));
                File.WriteAllBytes(info.LocalPath, www.bytes);
                CompressedAssetFileInfo compressed = info as CompressedAssetFileInfo;
                if (compressed != null)
                {
                    // Size records the length of the downloaded archive, not the extracted size.
                    compressed.Size = www.bytes.Length;
                    Directory.CreateDirectory(Path.GetDirectoryName(compressed.DecompressPath));
                    using (ZipArchive zip = ZipFile.OpenRead(compressed.LocalPath))
                    {
                        // Only the first entry is extracted, and it overwrites any existing file
                        // at DecompressPath.
                        zip.Entries[0].ExtractToFile(compressed.DecompressPath, true);
                    }
                }
                info.Updated = true;
                Debug.Log("DownloadFile " + info.Name + " done, " + www.bytes.Length + " bytes");
            }

            Action onDone;
            // The callback is removed before it is called, so it runs once per registration.
            if (onDoneDict.TryGetValue(info, out onDone))
            {
                onDoneDict.Remove(info);
                onDone();
            }
        }

        public bool IsFileExist(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// 本地文件的MD5是否与md5一致（不分大小写）
        /// </summary>
        public bool CheckLocalFileMD5(string path, string md5)
        {
            // GetMD5 produces lowercase hex, so md5 is lowered before comparing.
            return GetMD5(File.ReadAllBytes(path)) == md5.ToLower();
        }

        private static string GetMD5(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            using (MD5 md5 = MD5.Create())
            {
                foreach (byte b in md5.ComputeHash(bytes))
                {
                    // x2 writes each byte as two lowercase hex digits, giving a 32-character
                    // string.
                    sb.Append(b.ToString("x2"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// 从本地AssetBundle加载资源；instantiate时返回实例，unload时加载后卸载bundle，否则缓存bundle
        /// </summary>
        public GameObject LoadLocalObj(string bundlePath, string assetName, Type type, bool instantiate, bool unload = true)
        {
            AssetBundle bundle = LoadBundle(bundlePath);
            if (bundle == null)
            {
                return null;
            }
            GameObject obj = bundle.Load(assetName, type) as GameObject;
            // With instantiate false, the returned object is the asset itself.
            if (instantiate && obj != null)
            {
                obj = UnityEngine.Object.Instantiate(obj) as GameObject;
            }
            // Unload(false) keeps objects already loaded from the bundle, so the returned asset or
            // instance stays usable after the bundle is released.
            if (unload)
            {
                UnloadBundle(bundlePath, bundle);
            }
            return obj;
        }

        /// <summary>
        /// 从本地AssetBundle加载贴图，加载后卸载bundle
        /// </summary>
        public Texture LoadLocalTexture(string bundlePath, string name)
        {
            AssetBundle bundle = LoadBundle(bundlePath);
            if (bundle == null)
            {
                return null;
            }
            Texture tex = bundle.Load(name, typeof(Texture)) as Texture;
            UnloadBundle(bundlePath, bundle);
            return tex;
        }

        private AssetBundle LoadBundle(string path)
        {
            AssetBundle bundle;
            // A cached entry is reused only if it is still alive; Unity's bool check fails for a
            // destroyed bundle, which is then loaded from the file again.
            if (bundleDict.TryGetValue(path, out bundle) && bundle)
            {
                return bundle;
            }
            bundle = AssetBundle.CreateFromFile(path);
            if (bundle == null)
            {
                Debug.LogWarning("LoadBundle: not found " + path);
                return null;
            }
            bundleDict[path] = bundle;
            return bundle;
        }

        private void UnloadBundle(string path, AssetBundle bundle)
        {
            bundle.Unload(false);
            // Removed from the cache so the next load reads the file again.
            bundleDict.Remove(path);
        }
    }
}
