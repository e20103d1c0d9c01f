/// <summary>
/// 成就数据，保存在prefsKey下
/// </summary>
public class AchData : RWData
{
    public static readonly string prefsKey = "AchData";

    public AchData()
    { }
}
