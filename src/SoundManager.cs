/// <summary>
/// 2D 音效，按音效编号播放。没有音频设备：声音不输出。
/// </summary>
public class SoundManager
{
    private static SoundManager g_Instance;

    /// <summary>
    /// Created on the first call and reused after that.
    /// </summary>
    public static SoundManager Instance()
    {
        if (g_Instance == null)
        {
            g_Instance = new SoundManager();
        }
        return g_Instance;
    }

    public void PlaySound2D(int id, float volume = 1f)
    {
    }

    /// <summary>
    /// Casts the enum to its number and forwards it with the same volume.
    /// </summary>
    public void PlaySound2D(ESoundIndex index, float volume = 1f)
    {
        PlaySound2D((int)index, volume);
    }
}
