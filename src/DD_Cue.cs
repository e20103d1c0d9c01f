/*
 * A cue asset built from, and refreshed by, server CCCueData. Each Update and each spent use also
 * refreshes CueData's display strings for this cue.
 */
using com.zenradex.proto;

public class DD_Cue : DD_Asset
{
    public int durability;
    public bool autoCharge;
    public long left_use_time;
    public int use_times;
    public int win_times;
    public int level;

    public DD_Cue()
    { }

    public DD_Cue(int id, int durability)
    {
        this.id = id;
        this.durability = durability;
        autoCharge = false;
    }

    public DD_Cue(CCCueData data)
    {
        Update(data);
    }

    public void Update(CCCueData data)
    {
        id = data.Id;
        // The server's remaining use count becomes the local durability.
        durability = data.LeftUseTimes;

        left_use_time = data.LeftUseTime;
        autoCharge = data.AutoCharge;
        use_times = data.UseTimes;
        win_times = data.WinTimes;
        level = data.Lv;
        CueData.Update_Str(this);
    }

    public void UseDurability()
    {
        // A durability of -1 means the cue is never worn down. At 0 nothing changes, so the value
        // never goes negative.
        if (durability == -1)
            return;

        if (durability > 0)
        {
            durability--;
            CueData.Update_Str(this);
        }
    }
}
