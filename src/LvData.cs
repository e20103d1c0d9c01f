/// <summary>
/// Level index and fractional progress returned by ExpData lookups.
/// </summary>
public class LvData
{
    public int lv;

    public float progress;

    public LvData()
    {
        this.lv = 0;
        this.progress = 0f;
    }
}
