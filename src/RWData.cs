using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// 可存储的数据：公有字段与属性以JSON保存在PlayerPrefs中，键由调用者给出
/// </summary>
public class RWData
{
    // Replace: lists that a constructor fills (VideoData's rewards) are read back as saved, not
    // appended to.
    static readonly JsonSerializerSettings settings = new JsonSerializerSettings
    {
        ObjectCreationHandling = ObjectCreationHandling.Replace
    };

    /// <summary>
    /// 读取；没有保存过时返回新建的对象
    /// </summary>
    public static T Load<T>(string prefsKey) where T : RWData, new()
    {
        string json = PlayerPrefs.GetString(prefsKey, string.Empty);
        if (string.IsNullOrEmpty(json))
        {
            return new T();
        }
        return JsonConvert.DeserializeObject<T>(json, settings);
    }

    /// <summary>
    /// 写入PlayerPrefs；写到磁盘需要PlayerPrefs.Save()
    /// </summary>
    public void Save(string prefsKey)
    {
        PlayerPrefs.SetString(prefsKey, JsonConvert.SerializeObject(this, settings));
    }
}
