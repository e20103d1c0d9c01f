/*
 * Player state copied from the server's CCOtherData: weekly winnings, daily bonus states,
 * free-coin timing, spin and festival counters, video counts and piggy values. Update overwrites
 * each server-backed field and rebuilds both lists in place. The helper methods derive free-coin
 * availability and spin-offer progress from these fields together with the server clock and
 * ServerConfigureData.
 */
using System.Collections.Generic;

public class OtherData
{
    public long weekly_winnings;

    public int week_id;

    public int last_request_league_lv;

    public int prized_state;

    public long last_weekly_winnings;

    public List<int> dailyBouns_States;

    public long free_coin_end_time;

    public bool adFree;

    public bool linkFacebookState;
    public bool linkFacebookRewarded;

    public bool limitedTime_RestartValid;

    /// <summary>
    /// Update never writes this field, lastWatchVideoTime or freeSlot, so they keep their earlier
    /// values.
    /// </summary>
    public long limtedTime_ReStartTime = -1;

    [System.Obsolete("FreeSlot is obsolete, use AssetData.FreeSpinTimes instead.", false)]
    public bool freeSlot;

    public int spinBet;
    public int spinBonusItemType;
    public int spinBonusItemSpinId;

    public bool countryChanged;
    public int playFreeSpinTimes;
    public int playPaySpinTimes;
    public List<FestivialActivityData> festivalActivityDatas;
    public int playFestivalSpinTimes;
    public int watchVideoTimes;
    public int AllWatchVideoTimes;
    public long lastWatchVideoTime;
    public int PiggyLevel;
    public int PiggyCoinNum;

    public OtherData()
    {
        weekly_winnings = 0;
        week_id = 0;
        last_request_league_lv = 0;
        prized_state = 0;
        // The constructor starts this at -1 while the other counters start at 0. It does not
        // create festivalActivityDatas; that list stays null until Update runs.
        last_weekly_winnings = -1;
        dailyBouns_States = new List<int>();
    }

    public OtherData(com.zenradex.proto.CCOtherData data)
    {
        Update(data);
    }

    private string ToString1()
    {
        return "otherdata={ " +
              "weekly_winnings=" + weekly_winnings + " " +
              "week_id=" + week_id + " " +
              "last_request_league_lv=" + last_request_league_lv + " " +
              "prized_state=" + prized_state + " " +
              "last_weekly_winnings=" + last_weekly_winnings + " " +
              "free_coin_end_time=" + free_coin_end_time + " " +
              "adFree=" + adFree + " " +
              "limitedTime_RestartValid=" + limitedTime_RestartValid +
              "}";
    }

    public void Update(com.zenradex.proto.CCOtherData data)
    {
        this.weekly_winnings = data.WeeklyWinnings;
        this.week_id = data.WeekId;
        this.last_request_league_lv = data.LastRequestLeagueLv;
        this.prized_state = data.PrizedState;
        this.last_weekly_winnings = data.LastWeeklyWinnings;
        this.free_coin_end_time = data.FreeCoinsEndTime;

        // The existing list is cleared rather than replaced, so anything that holds a reference to
        // it sees the new contents.
        if (this.dailyBouns_States == null)
            this.dailyBouns_States = new List<int>();
        else
            this.dailyBouns_States.Clear();

        int count = data.DailyBounsStatesCount;
        for (int i = 0; i < count; i++)
            this.dailyBouns_States.Add(data.GetDailyBounsStates(i));

        this.linkFacebookState = data.LinkFacebookState;
        this.linkFacebookRewarded = data.LinkFacebookRewarded;
        this.limitedTime_RestartValid = data.LimitedTimeRestartValid;

        this.adFree = data.AdFree;
        this.spinBet = data.SpinBet;
        this.spinBonusItemType = data.SpinBonusItemType;
        this.spinBonusItemSpinId = data.SpinBonusItemSpinId;

        this.countryChanged = data.FChangeregion;
        this.playFreeSpinTimes = data.PlayFreeSpinTimes;
        this.playPaySpinTimes = data.PlayPaySpinTimes;

        if (this.festivalActivityDatas == null)
            this.festivalActivityDatas = new List<FestivialActivityData>();
        this.festivalActivityDatas.Clear();

        // A new FestivialActivityData is built for every server entry, so no record from the
        // previous update is kept.
        for (int i = 0; i < data.FestivalActivityDatasCount; i++)
        {
            com.zenradex.proto.CCFestivalActivityData festivalData = data.FestivalActivityDatasList[i];
            FestivialActivityData activityData = new FestivialActivityData();
            activityData.Update(festivalData.Id, festivalData.EndTime, festivalData.Progress, festivalData.Target, festivalData.Completed, festivalData.Rewarded);
            this.festivalActivityDatas.Add(activityData);
        }

        this.playFestivalSpinTimes = data.PlayFestivalSpinTimes;
        this.watchVideoTimes = data.WatchVideoTimes;
        this.AllWatchVideoTimes = data.AllWatchVideoTimes;
        this.PiggyCoinNum = data.PiggyCoin;
        this.PiggyLevel = data.PiggyLv;
    }

    public bool CanWatchVideo()
    {
        // The limit is fixed at 50 views in this method. VideoData has its own separate check.
        return watchVideoTimes < 50;
    }

    public void TestOnDailyBounsGet(int id)
    {
        // Writing 2 means HasDailyBounsNotGet no longer counts this entry. The id must be a valid
        // index into the list, or the List indexer throws.
        this.dailyBouns_States[id] = 2;
    }

    public bool HasDailyBounsNotGet()
    {
        // Returns true as soon as any entry equals 1. An empty list gives false.
        for (int j = 0; j < dailyBouns_States.Count; ++j)
            if (dailyBouns_States[j] == 1)
                return true;
        return false;
    }

    public bool IsFreeCoinEnable()
    {
        long free_time = free_coin_end_time;
        long left = free_time - TimeUtil.CurrentTimeMills_Server();

        // Free coins are available only when the server clock is known and the end time has been
        // reached. For example, an end time 5000 ms in the past gives left = -5000, which counts.
        return TimeUtil.isServerTimeValid && left <= 0;
    }

    public long LeftFreeCoinTime()
    {
        long free_time = free_coin_end_time;
        long left = free_time - TimeUtil.CurrentTimeMills_Server();

        // Without a valid server time, this reports one minute (60000 ms) remaining. Otherwise the
        // result can be negative once the end time has passed.
        if (!TimeUtil.isServerTimeValid)
            left = 60 * 1000;

        return left;
    }

    public float GetFreeSpinSpecialOfferProgress()
    {
        int interval = ServerConfigureData.FREE_SPIN_SPECIAL_OFFER_INTERVAL;
        // Progress runs from 0 to 1 over each cycle of the interval. If the interval were 10, then
        // 23 free spins would give 3/9 ≈ 0.33 and 29 spins would give 9/9 = 1.
        return (playFreeSpinTimes % interval) / (float)(interval - 1);
    }

    public int GetFreeSpinSpecialOfferProgressTimes()
    {
        int interval = ServerConfigureData.FREE_SPIN_SPECIAL_OFFER_INTERVAL;
        // This is the same position within the cycle as a whole count: with an interval of 10, 23
        // spins give 3.
        return playFreeSpinTimes % interval;
    }
}
