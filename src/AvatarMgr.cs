/*
 * Lazily created singleton whose GenAvatarCtr makes a fresh, unparented avatar from the UI/Avatar
 * resource.
 */
using UnityEngine;

/// <summary>
/// 头像：从预制体 UI/Avatar 生成头像
/// </summary>
public class AvatarMgr
{
    static AvatarMgr s_Instance;

    public static AvatarMgr Instance
    {
        get
        {
            if (s_Instance == null)
            {
                s_Instance = new AvatarMgr();
            }
            return s_Instance;
        }
    }

    public AvatarCtr GenAvatarCtr()
    {
        // Each call instantiates a new copy; the caller places it.
        GameObject go = (GameObject)Object.Instantiate(Resources.Load("UI/Avatar"));
        return go.GetComponent<AvatarCtr>();
    }
}
