/// <summary>
/// 8球1v1的对战模式：VsMode 表里 id 0 起的各张球台，END 为个数
/// </summary>
public enum PlayMode
{
    END = 10
}
