/*
 * Cue table that, after loading, splits each row's fragment field into sprite names and keeps a
 * per-row durability string refreshed from the owned cues.
 */
using PeldeRia.ConfigData;

/// <summary>
/// 球杆表
/// </summary>
public class CueData : ConfigDataEx<CueData>
{
    /// <summary>
    /// 碎片图片名，用%分隔
    /// </summary>
    public string m_Fragments;

    public string[] Str_Fragment_SpriteName;

    /// <summary>
    /// 玩家这根球杆的耐久，-1为不限；由Update_Str更新
    /// </summary>
    public string Str_Durability;

    public CueData() { }

    public CueData(string name) : base(name) { }

    public override void LoadData()
    {
        base.LoadData();
        for (int i = 0; i < datas.Length; i++)
        {
            // For example "a%b%c" gives three names; a field with no % gives one.
            datas[i].Str_Fragment_SpriteName = datas[i].m_Fragments.Split('%');
        }
    }

    /// <summary>
    /// 按玩家拥有的球杆更新对应行的显示字符串；表中没有该行时不做事
    /// </summary>
    public static void Update_Str(DD_Cue cue)
    {
        CueData data = GetDataById(cue.id);
        if (data != null)
        {
            // Stored on the shared table row, so it shows the last cue passed in for that id.
            data.Str_Durability = cue.durability == -1 ? "Unlimited" : cue.durability.ToString();
        }
    }
}
