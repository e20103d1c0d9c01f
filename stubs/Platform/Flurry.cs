// Stand-in for the analytics service (Flurry) the game reports to: each event is written to
// standard output as one line.
using System;

public class Flurry
{
    public const string FIRST_LOADING_START = "FIRST_LOADING_START";
    public const string VIEW_FACEBOOK = "VIEW_FACEBOOK";
    public const string SPIN_PAY_PLAY = "SPIN_PAY_PLAY";
    public const string SPIN_CHANGE_BET = "SPIN_CHANGE_BET";
    public const string SPIN_CHANGE_BET_TOTAL = "SPIN_CHANGE_BET_TOTAL";

    /// <summary>Where the player was sent to the shop from (a CHARGESOURCE_* value).</summary>
    public static string CUR_CHARGESOURCE = string.Empty;
    public const string CHARGESOURCE_SPIN_PAY = "SPIN_PAY";
    public const string CHARGESOURCE_CHANGE_BET = "CHANGE_BET";
    public const string SHOW = "SHOW";

    public const string LEAVE_REASON_LEAVEBTN = "LEAVEBTN";

    public static void FlurryLogEvent(string name, int value)
    {
        Log(name + " " + value);
    }

    public static void Statis_ChargeSource(string action)
    {
        Log("CHARGESOURCE " + CUR_CHARGESOURCE + " " + action);
    }

    public static void Statis_Play_Leave(string reason)
    {
        Log("PLAY_LEAVE " + reason);
    }

    public static void LogOpenHamper() { Log("OpenHamper"); }
    public static void LogHamperOpenCardCnt(int count) { Log("HamperOpenCardCnt " + count); }
    public static void LogHamperResetCnt(int count) { Log("HamperResetCnt " + count); }
    public static void LogEventNormalEventReward(int eventId, int rewardId) { Log("EventNormalEventReward " + eventId + " " + rewardId); }
    public static void LogGetLetterByBuy(string letter) { Log("GetLetterByBuy " + letter); }
    public static void LogTaskFinish(int taskId) { Log("TaskFinish " + taskId); }
    public static void LogStageSku(int stageLevel, string sku) { Log("StageSku " + stageLevel + " " + sku); }
    public static void LogStageDollar(int stageLevel, int floor, int ceil) { Log("StageDollar " + stageLevel + " " + floor + "-" + ceil); }

    static void Log(string line)
    {
        Console.WriteLine("[Analytics] " + line);
    }
}
