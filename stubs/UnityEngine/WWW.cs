// Stand-in for UnityEngine.WWW (Unity 4): downloads a URL in the background (HttpClient for http(s),
// the file for file://). A coroutine can yield on it; isDone, error, bytes and assetBundle
// read the result. The bundle is a blank stand-in (see AssetBundle): no bundle format is read.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient s_Http = new HttpClient();

        readonly string m_Url;
        readonly Task<byte[]> m_Task;
        AssetBundle m_Bundle;

        public WWW(string url)
        {
            m_Url = url;
            m_Task = Task.Run(() => Fetch(url));
        }

        static async Task<byte[]> Fetch(string url)
        {
            Uri uri = new Uri(url);
            if (uri.IsFile) return File.ReadAllBytes(uri.LocalPath);
            HttpResponseMessage response = await s_Http.GetAsync(uri).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
        }

        public bool isDone { get { return m_Task.IsCompleted; } }

        public string error
        {
            get
            {
                if (!m_Task.IsCompleted || !m_Task.IsFaulted) return null;
                Exception e = m_Task.Exception.GetBaseException();
                return e.Message;
            }
        }

        public byte[] bytes
        {
            get { return m_Task.IsCompleted && !m_Task.IsFaulted ? m_Task.Result : new byte[0]; }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (m_Bundle == null && isDone && error == null) m_Bundle = new AssetBundle(Path.GetFileNameWithoutExtension(new Uri(m_Url).AbsolutePath));
                return m_Bundle;
            }
        }
    }
}
