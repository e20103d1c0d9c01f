/*
 * A single user entry of id, name and token strings, with a helper that parses one from JSON.
 */
using UnityEngine;


public class ThirdPlatformUserItem
{
    public string id;
    public string name;
    public string token;

    /// <summary>
    /// The empty constructor lets LitJson create instances while parsing.
    /// </summary>
    public ThirdPlatformUserItem()
    {
    }

    public ThirdPlatformUserItem(string id, string name,string token)
    {
        this.id = id;
        this.name = name;
        this.token = token;
    }

    public static ThirdPlatformUserItem PraseFromJsonStr(string jsonStr)
    {
        ThirdPlatformUserItem So = LitJson.JsonMapper.ToObject<ThirdPlatformUserItem>(jsonStr);
        return So;
    }

}
