/*
 * Holds a list of third-platform user entries and converts it to and from JSON with LitJson,
 * mapping a top-level "datas" array onto the list. The static helpers build or parse sample data
 * and print each entry through Debug.LogError.
 */
using System.Collections.Generic;
using UnityEngine;

public class ThirdPlatformFriends{

    public List<ThirdPlatformUserItem> datas;
    public ThirdPlatformFriends()
    {
        // The list is created up front so callers such as ToJsons can Add to it without a null
        // check.
        datas = new List<ThirdPlatformUserItem>();
    }
    
    public static ThirdPlatformFriends PraseFromJsonStr(string jsonStr)
    {
        ThirdPlatformFriends So = LitJson.JsonMapper.ToObject<ThirdPlatformFriends>(jsonStr);
        return So;
    }

    public static void ToJsons()
    {
        ThirdPlatformFriends friends = new ThirdPlatformFriends();
        ThirdPlatformUserItem item = new ThirdPlatformUserItem("11", "TestUser", "");
        friends.datas.Add(item);

        string str= LitJson.JsonMapper.ToJson(friends);
        Debug.LogError(" str="+str);
    }
    

    public static void GetItems()
    {
        string jsonStr = "{\"datas\":[{\"name\":\"TestUser\",\"id\":\"100000000000001\"}]}";
        ThirdPlatformFriends friends = LitJson.JsonMapper.ToObject<ThirdPlatformFriends>(jsonStr);

        for (int i = 0; i < friends.datas.Count; i++)
        {
            Debug.LogError(" i=" + i + " id=" + friends.datas[i].id + " name=" + friends.datas[i].name);
        }
    }

    public static void Test(string jsonStr)
    {
        ThirdPlatformFriends friends = LitJson.JsonMapper.ToObject<ThirdPlatformFriends>(jsonStr);

        // Fields absent from the JSON stay null, and concatenating null yields empty text, so such
        // items still print.
        for (int i = 0; i < friends.datas.Count; i++)
        {
            Debug.LogError(" i=" + i + " id=" + friends.datas[i].id + " name=" + friends.datas[i].name);
        }
    }
    
    
}
