/// <summary>
/// 按钮音效。没有音频设备：声音不输出。
/// </summary>
public class AudioManager
{
    public static void PlaySound_Btn()
    {
    }
}
