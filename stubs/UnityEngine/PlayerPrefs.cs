// Stand-in for UnityEngine.PlayerPrefs (Unity 4): key/value settings kept in memory and written by
// Save to PlayerPrefs.json under Application.persistentDataPath (read back on first use).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        // values are stored with the type mark "s:"
        static Dictionary<string, string> s_Values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_Values == null)
                {
                    s_Values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                }
                return s_Values;
            }
        }

        static string Get(string key, string mark)
        {
            string v;
            return Values.TryGetValue(key, out v) && v.StartsWith(mark) ? v.Substring(2) : null;
        }

        public static void SetString(string key, string value) { Values[key] = "s:" + value; }

        public static string GetString(string key, string defaultValue)
        {
            string v = Get(key, "s:");
            return v == null ? defaultValue : v;
        }

        public static void Save()
        {
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        // forgets the values in memory (PlayerLoop.Reset); the file is read again on next use
        internal static void Reset()
        {
            s_Values = null;
        }
    }
}
