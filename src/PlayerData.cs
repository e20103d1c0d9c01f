/// <summary>
/// 玩家数据，保存在prefsKey下；对手的数据也用这个类（PoolData.opponentData）
/// </summary>
public class PlayerData : RWData
{
    public static readonly string prefsKey = "PlayerData";

    public string id;
    public string token;
    public string faceBookId;
    public string name;

    /// <summary>
    /// 显示用的等级，从1开始
    /// </summary>
    public int lv;
    public int gem;
    public long coin;
    public int cue_id;
    public int table_id;
    public int league_lv;
    public int region;
    public int avatar_id;
    public int AvatarFrameId;
    public int winStreak;

    public bool guestLoginDoNotAskAgain;

    public OtherData other_data;
    public VideoData VideoData;
    public VipData VipData;

    /// <summary>
    /// Ids start at the Var sentinels, which the two Is*Valid checks treat as unset. The nested
    /// data objects are created here, so none is null on a new instance.
    /// </summary>
    public PlayerData()
    {
        id = Var.INVALID_UID;
        token = Var.INVALID_TOKEN;
        faceBookId = Var.INVALID_FACEBOOK_ID;
        name = string.Empty;
        lv = 1;
        cue_id = Var.DEFAULT_CUE_ID;
        other_data = new OtherData();
        VideoData = new VideoData();
        VipData = new VipData();
    }

    public bool IsFacebookIdValid()
    {
        // Valid only when the id is neither null, empty nor the sentinel the constructor sets;
        // IsUserIdValid applies the same test to id.
        return !string.IsNullOrEmpty(faceBookId) && faceBookId != Var.INVALID_FACEBOOK_ID;
    }

    public bool IsUserIdValid()
    {
        return !string.IsNullOrEmpty(id) && id != Var.INVALID_UID;
    }
}
