// Stand-in for UnityEngine.TextAsset (Unity 4): a text file's contents (Resources.Load).
using System.Text;

namespace UnityEngine
{
    /// <summary>
    /// File bytes from Resources.Load, read as UTF-8 text without any leading byte-order mark.
    /// </summary>
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;

        internal TextAsset(string name, byte[] bytes)
        {
            this.name = name;
            m_Bytes = bytes;
        }

        public byte[] bytes { get { return m_Bytes; } }

        public string text
        {
            get
            {
                int skip = m_Bytes.Length >= 3 && m_Bytes[0] == 0xEF && m_Bytes[1] == 0xBB && m_Bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_Bytes, skip, m_Bytes.Length - skip);
            }
        }
    }
}
