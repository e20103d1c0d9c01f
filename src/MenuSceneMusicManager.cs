/// <summary>
/// 菜单场景背景音乐。没有音频设备：音乐不输出。
/// </summary>
public class MenuSceneMusicManager
{
    private static MenuSceneMusicManager g_Instance;

    /// <summary>
    /// Creates the single instance on the first call and returns that same object to every later
    /// caller; nothing shown clears it.
    /// </summary>
    public static MenuSceneMusicManager Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new MenuSceneMusicManager();
        }
        return g_Instance;
    }

    public void PauseMusic()
    {
    }

    public void PlayMusic()
    {
    }
}
