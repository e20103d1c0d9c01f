/// <summary>
/// 按钮音效。本版本没有音频设备：声音不输出。
/// </summary>
public class AudioManager
{
    public static void PlaySound_Btn()
    {
    }
}
