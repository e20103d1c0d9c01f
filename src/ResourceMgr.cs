/// <summary>
/// 资源管理：持有游戏用到的预制体资源（开始时由GameMgr加载）
/// </summary>
public class ResourceMgr
{
    static ResourceMgr g_Instance;

    ObjResourceMgr m_ObjResourceMgr = new ObjResourceMgr();

    /// <summary>
    /// The first call creates the instance and later calls return the same one. Its ObjResourceMgr
    /// is created with it and kept.
    /// </summary>
    public static ResourceMgr Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new ResourceMgr();
        }
        return g_Instance;
    }

    public ObjResourceMgr M_ObjResourceMgr
    {
        get { return m_ObjResourceMgr; }
    }
}
