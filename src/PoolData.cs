/// <summary>
/// 当前对局的数据：双方玩家、模式和统计
/// </summary>
public class PoolData
{
    public bool isNetVs;
    public bool isOpponentAI;

    public PlayerData selfData;
    public PlayerData opponentData;

    /// <summary>
    /// 0为8球，其他为9球
    /// </summary>
    public int poolType;

    public int rankRewardRequestType;
    public int rankRewardRequestRank;

    public VSStatisData vsStatisData;

    /// <summary>
    /// Keeps the given self data and starts a blank opponent and blank statistics, so the name and
    /// level getters can read opponentData before an opponent is set.
    /// </summary>
    public PoolData(PlayerData selfData)
    {
        this.selfData = selfData;
        opponentData = new PlayerData();
        vsStatisData = new VSStatisData();
    }

    public string GetVsPlayer1Name()
    {
        return selfData.name;
    }

    public string GetVsPlayer2Name()
    {
        return opponentData.name;
    }

    /// <summary>
    /// 0为自己，1为对手
    /// </summary>
    public int GetVsPlayerLv(int index)
    {
        // Any index other than 0, such as 2 or -1, reads the opponent's level.
        return index == 0 ? selfData.lv : opponentData.lv;
    }
}
