/// <summary>
/// A plain record for one festival activity. Update overwrites all six fields at once, as
/// OtherData.Update does for each server entry.
/// </summary>
public class FestivialActivityData
{
    public int id;
    public long endTime;
    public int progress;
    public int target;
    public bool completed;
    public bool rewarded;

    public FestivialActivityData()
    { }

    public void Update(int id, long endTime, int progress, int target, bool completed, bool rewarded)
    {
        this.id = id;
        this.endTime = endTime;
        this.progress = progress;
        this.target = target;
        this.completed = completed;
        this.rewarded = rewarded;
    }
}
