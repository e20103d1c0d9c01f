/*
 * A lazily created singleton loads saved account, asset, setting, player, achievement and purchase
 * records on first access, builds a registry of named config tables and loads each one, then
 * counts the game start. Account methods pick guest or fb credentials through
 * IsUsingFacebookPlayer and save both records after every change. RunningData holds per-match
 * state. TourData, TourRoomData and TourRoomPlayer place tour player states from server responses
 * into fixed room seats. RankData, WeekScoreStatis and WeekScoreItem turn weekly ranking responses
 * into display lists and an own rank. Several of these call GameData.Instance() to get the own
 * player's data, which builds the singleton if it does not exist yet.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Reached only through Instance(), since the constructor is private, so LoadData and InitData run
/// once per process.
/// </summary>
public class GameData {
	/// <summary>
	/// Assigned by Instance() only after the constructor returns.
	/// </summary>
	static GameData g_Instance;
	
	#region 保存的数据
	
	public GuestPlayerInfo GuestPlayer;    //  游客账户信息
    public FacebookPlayerInfo FacebookPlayer; //fb账户信息

    /// <summary>
    /// Of these, runningData, poolData and netData are built fresh on every load and are never
    /// written by Save; the others are read from saved data under their prefsKey.
    /// </summary>
    public AssetData assetData;
	public SettingData settingData;
	public PlayerData playerData;
	public RunningData runningData;
	public PoolData poolData;
	public NetData netData;
    public AchData achData;
	public PurchaseData purchaseData;
	/// <summary>
	/// Keyed by each ConfigData's Name. It is filled in LoadData, and GetConfigData reads it with
	/// the indexer, so an unknown name throws KeyNotFoundException.
	/// </summary>
	private Dictionary<string, ConfigData> configDataDict;

    #endregion


    #region 数据存储函数

    /// <summary>
    /// LoadData must come first, because InitData reads settingData, which LoadData creates.
    /// </summary>
    private GameData() {
		LoadData ();
		InitData ();
	}
	        
    /// <summary>
    /// The first call builds and loads everything, and later calls return the same object.
    /// </summary>
    public static GameData Instance() {
		if(g_Instance == null) {
			g_Instance = new GameData();
		}
		
		return g_Instance;
	}
	
	/// <summary>
	/// Calls Instance() so the loading cost falls at a point the caller chooses rather than at
	/// first use.
	/// </summary>
	public static void Load() {
		Instance();
	}
	
	/// <summary>
	/// Each loaded record writes itself under its own key, and SaveFlush then calls
	/// PlayerPrefs.Save. Runtime-only objects and config tables are not saved.
	/// </summary>
	public void Save() {
		assetData.Save(AssetData.prefsKey);
		settingData.Save(SettingData.prefsKey);
		playerData.Save(PlayerData.prefsKey);
		achData.Save(AchData.prefsKey);
		purchaseData.Save (PurchaseData.prefsKey);

        GuestPlayer.Save(GuestPlayerInfo.PrefsKey);
        FacebookPlayer.Save(FacebookPlayerInfo.PrefsKey);

        SaveFlush ();
	}

    /// <summary>
    /// Asset defaults are seeded only when the counter is still 0, which is a first start. For
    /// example, a fresh install reads 0, runs assetData.InitData, and the counter becomes 1. The
    /// new count lasts only once Save is called.
    /// </summary>
    private void InitData()
	{
		SGF.Debuger.LogError("******* GameData InitData start **********");
		if (settingData.startGameTimes == 0) {
			assetData.InitData ();
		}
		
		settingData.startGameTimes++;
	}

    #endregion


    #region 帐户相关

    /// <summary>
    /// 是否在使用facebook用户
    /// </summary>
    public bool IsUsingFacebookPlayer
    {
        // Not saved itself. LoadData works it out again from playerData on every start, and the
        // switch methods change it during a session.
        get;
        set;
    }

    /// <summary>
    /// 载入数据
    /// </summary>
    private void LoadData()
    {
        // Order matters: playerData must be loaded before poolData is built from it, and before
        // the account choice below reads it.
        GuestPlayer = RWData.Load<GuestPlayerInfo>(GuestPlayerInfo.PrefsKey);
        FacebookPlayer = RWData.Load<FacebookPlayerInfo>(FacebookPlayerInfo.PrefsKey);        

        assetData = RWData.Load<AssetData> (AssetData.prefsKey);
        settingData = RWData.Load<SettingData> (SettingData.prefsKey);
        runningData = new RunningData ();
        playerData = RWData.Load<PlayerData> (PlayerData.prefsKey);
        
        poolData = new PoolData (playerData);
        netData = new NetData ();
        achData = RWData.Load<AchData> (AchData.prefsKey);
        purchaseData = RWData.Load<PurchaseData>(PurchaseData.prefsKey);

        // A valid fb id takes precedence over a valid user id. If neither is valid, guest mode is
        // chosen but the guest record is left as loaded.
        if (playerData.IsFacebookIdValid())
        {
            IsUsingFacebookPlayer = true;
            FacebookPlayer.Update(playerData.id, playerData.token, playerData.faceBookId);
        }
        else if (playerData.IsUserIdValid())
        {
            IsUsingFacebookPlayer = false;
            GuestPlayer.Update(playerData.id, playerData.token);
        }
        else
        {
            IsUsingFacebookPlayer = false;
        }

        #region 配置数据

        // The dictionary is reused and cleared, because Dictionary.Add throws on a duplicate key
        // if this section runs again.
        if (null == configDataDict)
        {
            configDataDict = new Dictionary<string, ConfigData>();
           
        }
        configDataDict.Clear();

        // Each built-in table is registered under its Name, so two tables with the same Name would
        // make Add throw.
        ConfigData configData = new ExpData("Exp");
        configDataDict.Add(configData.Name, configData);

        configData = new VsModeData("VsMode");
        configDataDict.Add(configData.Name, configData);

        configData = new CountryData("Country");
        configDataDict.Add(configData.Name, configData);

        configData = new CueData("Cue");
        configDataDict.Add(configData.Name, configData);

        configData = new AchievementData("Achievement");
        configDataDict.Add(configData.Name, configData);

        configData = new SlotData("Spin");
        configDataDict.Add(configData.Name, configData);

		configData = new ChangeBetData("ChangeBet");
		configDataDict.Add(configData.Name, configData);

        configData = new SlotPayData("SpinPay");
        configDataDict.Add(configData.Name, configData);

        configData = new SlotFestivalData("SpinHalloween");
        configDataDict.Add(configData.Name, configData);

        configData = new ActivityData("Activity");
        configDataDict.Add(configData.Name, configData);  
              
        configData = new ActivityExchangeData("ActivityExchangeConfig");
        configDataDict.Add(configData.Name, configData);

        configData = new ActivityContentData("ActivityContentConfig");
        configDataDict.Add(configData.Name, configData);

        configData = new ActivityComCostData("ActivityComCostConfig");
        configDataDict.Add(configData.Name, configData);

        configData = new ActivityGoodsPriceData("ActivityGoodsPriceConfig");
        configDataDict.Add(configData.Name, configData);

        configData = new BoxData("FragmentBox");
		configDataDict.Add(configData.Name, configData);

		configData = new FragmentData("CueFragment");
		configDataDict.Add(configData.Name, configData);

		configData = new TableData("Table");
		configDataDict.Add(configData.Name, configData);

		configData = new PurchaseItemData("purchaseItem");
		configDataDict.Add(configData.Name, configData);

		configData = new WeekRankRewardData("RankRewards");
		configDataDict.Add(configData.Name, configData);

        configData = new DailyBounsData("DailyBonus");
        configDataDict.Add(configData.Name, configData);

        configData = new ChatData("ChatPack");
        configDataDict.Add(configData.Name, configData);

        configData = new AvatarIconData("AvatarIcon");
        configDataDict.Add(configData.Name, configData);

		configData=new PeldeRia.ConfigData.AvatarFrameData("AvatarFrame");
		configDataDict.Add(configData.Name, configData);

        configData = new ShareData("Share");
        configDataDict.Add(configData.Name, configData);

        configData = new SystemRewardsData("SystemRewards");
        configDataDict.Add(configData.Name, configData);

        configData = new PromotionArtData("PromotionArt");
        configDataDict.Add(configData.Name, configData);

        configData = new ChipPromotionData("ChipPromotion");
        configDataDict.Add(configData.Name, configData);

        configData = new DynamicRsData("DynamicRs");
        configDataDict.Add(configData.Name,configData);

        configData = new PromotionItemData("PromotionItems");
        configDataDict.Add(configData.Name, configData);

		#region 读取配置数据列表
		// Lists further config classes to create by reflection. If the resource is missing,
		// loading stops with a UnityException.
		TextAsset dataListAsset = Resources.Load("VALVIVIO/_ConfigData/LoadingDatas") as TextAsset;        
        if (!dataListAsset)
        {
            throw new UnityException("LoadingDatas.txt not found.");
        }

        var loadDatasString = dataListAsset.text;
		//格式如下， classType|{param1:param11|param2:param22}
		//OreConfigData|{name:Effect_111_01|prefab:Effect/Ore_Destroy}
        var lineSymbol = loadDatasString.Contains("\r\n") ? "\r\n" : "\n";
        var lines = loadDatasString.Split(new string[] { lineSymbol }, System.StringSplitOptions.None);
        foreach (string line in lines)
        {
            // The part before the first '|' is a type name resolved by Type.GetType. The part
            // after it is passed as the only constructor argument, and the result is cast to
            // ConfigData and registered by Name.
            var temp = line.Split('|');
            var type = System.Type.GetType(temp[0]);
            var jsonStr = temp[1];
            var obj = System.Activator.CreateInstance(type, new object[] { jsonStr }) as ConfigData;

            configDataDict.Add(obj.Name, obj);
        }
        #endregion

		// Runs only after every table is registered, so all tables load in one pass.
		foreach (var kv in configDataDict){
            kv.Value.LoadData ();
		}

        #endregion
    }

    /// <summary>
    /// A name such as "Exp.txt" becomes the key "Exp". Unknown names are ignored. Before loading,
    /// the entry's flags are set and LoadCnt is set to 0.
    /// </summary>
    public void ReloadData(string fileName)
    {
        fileName = fileName.Replace(".txt", string.Empty);
        if (configDataDict.ContainsKey(fileName))
        {
            Debug.LogWarning("Reload data:" + fileName);
            configDataDict[fileName].IsChanged = true;
            configDataDict[fileName].IsExternalValid = true;
            configDataDict[fileName].LoadCnt = 0;
            configDataDict[fileName].LoadData();
        }
    }
    /// <summary>
    /// Calls ChangePatch and then LoadData on every registered table, and does nothing if the
    /// dictionary was never built.
    /// </summary>
    public void LoadData_OldTemp(){
        if (null == configDataDict)
            return;
        foreach (var kv in configDataDict)
        {
            Debug.LogWarning("load old data : name=" + kv.Value.Name);
            kv.Value.ChangePatch();
            kv.Value.LoadData();
        }
    }
    /// <summary>
    /// Throws KeyNotFoundException for a name not registered in LoadData.
    /// </summary>
    public ConfigData GetConfigData(string name)
	{
		return configDataDict [name];
	}
	private void SaveFlush(){
		PlayerPrefs.Save ();
	}
	/// <summary>
	/// Gets the UUID.
	/// </summary>
	/// <returns>The UUI.</returns>
    public string GetUUID()
    {
        // Takes the id from the active account. A null or empty id is replaced with
        // Var.INVALID_UID.
        string tempId;
        if (IsUsingFacebookPlayer)
        {
            tempId = FacebookPlayer.Id;
        }
        else
        {
            tempId = GuestPlayer.Id;
        }

        if (string.IsNullOrEmpty(tempId))
        {
            tempId = Var.INVALID_UID;
        }
		return tempId;
	}

	/// <summary>
	/// Same choice as GetUUID, with Var.INVALID_TOKEN as the fallback for a null or empty token.
	/// </summary>
	public string GetToken()
	{
        string tempToken;
        if (IsUsingFacebookPlayer)
        {
            tempToken = FacebookPlayer.Token;
        }
        else
        {
            tempToken = GuestPlayer.Token;
        }

        if (string.IsNullOrEmpty(tempToken))
        {
            tempToken = Var.INVALID_TOKEN;
        }

        return tempToken;
    }

	/// <summary>
	/// Determines whether this instance is create UU.
	/// </summary>
	/// <returns><c>true</c> if this instance is create UU; otherwise, <c>false</c>.</returns>
    public bool IsCreateUUID()
    {
        // True only in guest mode when the guest record reports itself invalid. An fb player never
        // gets a new guest id from here.
        if (IsUsingFacebookPlayer)
        {
            return false;
        }

        if (GuestPlayer.IsValid())
        {
            return false;
        }

        return true;
    }


    /// <summary>
    /// Updates only the active account, so fbId is ignored in guest mode. Both records call their
    /// own Save, but PlayerPrefs.Save is not called here.
    /// </summary>
    public void UpdateCurrPlayer(string id, string token, string fbId)
    {
        if (IsUsingFacebookPlayer)
        {
            FacebookPlayer.Update(id, token, fbId);
        }
        else
        {
            GuestPlayer.Update(id, token);
        }

        GuestPlayer.Save(GuestPlayerInfo.PrefsKey);
        FacebookPlayer.Save(FacebookPlayerInfo.PrefsKey);
    }
    //切换到fb用户。如果isNew为true，会重置游客账户
    public void SwitchToFacebookPlayer(string id,string token,string fbId,bool isNew)
    {
        // Unlike SwitchToGuestPlayer, this leaves playerData's id and token unchanged.
        IsUsingFacebookPlayer = true;
        FacebookPlayer.Update(id, token, fbId);

        if (isNew)
        {
            GuestPlayer.Reset();
        }

        GuestPlayer.Save(GuestPlayerInfo.PrefsKey);
        FacebookPlayer.Save(FacebookPlayerInfo.PrefsKey);
    }

    //切换到游客账户
    public void SwitchToGuestPlayer()
    {
        // Copies the guest credentials into playerData, which LoadData reads on the next start to
        // choose the account. playerData itself is not saved here.
        IsUsingFacebookPlayer = false;

        playerData.id = GuestPlayer.Id;
        playerData.token = GuestPlayer.Token;

        GuestPlayer.Save(GuestPlayerInfo.PrefsKey);
        FacebookPlayer.Save(FacebookPlayerInfo.PrefsKey);
    }

    /// <summary>
    /// Reads the ad-free flag from playerData.other_data.
    /// </summary>
    public bool IsAdFree()
    {
        return playerData.other_data.adFree;
    }
    #endregion
}
/// <summary>
/// Per-match state created fresh in LoadData and never saved. Init clears it for a new game.
/// </summary>
public class RunningData {
	public int curPlayId = 0;	//!< 当前击球方
	public float roundTime = 0f;	//!< 一局时长
	
	public int play1Score = 0;	//!< 玩家1分数
	public int play2Score = 0;	//!< 玩家2分数
	
	public int winId = -1;

	/// <summary>
	/// Round time as a fraction of Var.FINAL_ROUNDTIME, clamped to 0..1. At half that time it gives
	/// 0.5, and past it the value stays at 1.
	/// </summary>
	public float RoundTimePrecent {
		get { return Mathf.Clamp(roundTime / Var.FINAL_ROUNDTIME, 0f, 1f); }
	}
	
	/// <summary>
	/// 游戏开始的时候初始化数据
	/// </summary>
	public void Init() {
		// Sets winId back to -1 and all counters to zero.
		curPlayId = 0;
		winId = -1;
		roundTime = 0;
		play1Score = 0;
		play2Score = 0;
	}
}


/// <summary>
/// 巡回赛的信息
/// </summary>
public class TourData {
	/// <summary>
	/// Set by both Update overloads. Init and InitAll clear it.
	/// </summary>
	public bool isValid = false;

	public IList<com.zenradex.proto.CCTourPlayerState> tourPlayerStates;

	public TourRoomData[] tourRoomDatas = null;

	/// <summary>
	/// Always holds seven rooms, indexed by the server's RoomNum. A RoomNum outside 0..6 makes
	/// Update throw IndexOutOfRangeException.
	/// </summary>
	public TourData() {
		tourRoomDatas = new TourRoomData[7];
		for (int i = 0; i < tourRoomDatas.Length; i ++) {
			tourRoomDatas[i] = new TourRoomData(i);
		}
	}

	/// <summary>
	/// Clears only the flag and keeps the room contents. InitAll also empties every room.
	/// </summary>
	public void Init() {
		isValid = false;
	}
	
	public void InitAll() {
		isValid = false;
		for (int i = 0; i < tourRoomDatas.Length; i++) {
			tourRoomDatas[i].Init();
		}
	}
	
	/// <summary>
	/// Updates data from network
	/// </summary>
	public void Update(com.zenradex.proto.CCTourRoomStateResponse data) {
		// Uses the player list from the response.
		isValid = true;
		Update(data.TourPlayerStatesList);
	}

	/// <summary>
	/// Every room is emptied first, so players missing from the new list do not stay in their
	/// seats. The list is stored as given, not copied.
	/// </summary>
	public void Update(IList<com.zenradex.proto.CCTourPlayerState> cctourPlayerStates) {
		isValid = true;
		tourPlayerStates = cctourPlayerStates;
		for (int i = 0; i < tourRoomDatas.Length; i++) {
			tourRoomDatas[i].Init();
		}
		for (int i = 0; i < tourPlayerStates.Count; i++) {
			com.zenradex.proto.CCTourPlayerState tp = tourPlayerStates[i];
			int roomId = tp.RoomNum;
			tourRoomDatas[roomId].UpdateTourRoomPlayer(tp);		
		}
	}

	/// <summary>
	/// Counts valid seats in the first four rooms only, two per room, so the result is between 0
	/// and 8.
	/// </summary>
	public int GetValidPlayerCount() {
		int validPlayerCount = 0;
		for (int i = 0; i < 4; i++) {
			if (tourRoomDatas[i].player1.isValid) {
				validPlayerCount++;
			}
			if (tourRoomDatas[i].player2.isValid) {
				validPlayerCount++;
			}
		}

		return validPlayerCount;
	}

	/// <summary>
	/// Here id is a room index, not a player id. The uid matches only a seat marked valid.
	/// </summary>
	public bool IsPlayerInRoom(int id, string uid) {
		TourRoomData td = tourRoomDatas[id];
		bool isInPlayer1 = td.player1.isValid && td.player1.id == uid;
		bool isInPlayer2 = td.player2.isValid && td.player2.id == uid;

		return isInPlayer1 || isInPlayer2;
	}
}

public class TourRoomData {
	public TourRoomPlayer player1;
	public TourRoomPlayer player2;
	private int count = 0;
	private int id;

	public TourRoomData(int id) {
		this.id = id;
		player1 = new TourRoomPlayer();
		player2 = new TourRoomPlayer();
	}
	
	public void Init() {
		player1.Init();
		player2.Init();
		count = 0;
	}

	/// <summary>
	/// InRoomNo 0 fills player1, and any other value fills player2.
	/// </summary>
	public void UpdateTourRoomPlayer(com.zenradex.proto.CCTourPlayerState state) {
		if (state.InRoomNo == 0) {
			player1.Update(state);
		} else {
			player2.Update(state);
		}
	}

}

public class TourRoomPlayer {
	public bool isValid;
	public string id;
	public string name;
	public int inRoomState;
	public int roomNo;
	public int icon;
	public bool isAi;
	public bool isSelf;
	
	/// <summary>
	/// 玩家在房间的编号
	/// </summary>
	public int in_room_no;

	/// <summary>
	/// 玩家开球区
	/// </summary>
	public int camp;

	/// <summary>
	/// 玩家在本局可以使用的道具瓜子个数
	/// </summary>
	public int left_ball_count;
	
	/// <summary>
	/// 改变道具的标记位
	/// </summary>
	public int play_id;
	
	/// <summary>
	/// For display purpose
	/// </summary>
	public string left_ball_count_str;
	
	public TourRoomPlayer() {
		isValid = false;
	}

	/// <summary>
	/// Clears validity, id and the self flag. The other fields keep their last values until the
	/// next Update.
	/// </summary>
	public void Init() {
		isValid = false;
		id = "1234";
		isSelf = false;
	}

	/// <summary>
	/// Needs GameData.Instance() to compare ids for isSelf. The display string shows one less than
	/// the count, for example LeftBallCount 3 gives "x2".
	/// </summary>
	public void Update(com.zenradex.proto.CCTourPlayerState state) {
		isValid = true;
		id = state.UserId;
		name = state.UserName;
		inRoomState = state.InRoomState;
		roomNo = state.RoomNum;
		icon = state.UserIcon;
		isAi = state.IsAi;
		isSelf = id.Equals(GameData.Instance().playerData.id);
		
		in_room_no = state.InRoomNo ;
		camp = state.Camp;
		left_ball_count = state.LeftBallCount;
		play_id = state.PlayId;
		left_ball_count_str = "x" + (left_ball_count - 1);
	}
}

public class RankData
{
	public bool valid;
	public long leftTime;
	public int prized_state;
	public bool league_lv_change;

	public WeekScoreStatis cur_world_Statis;
	public WeekScoreStatis cur_region_Statis;

	public WeekScoreStatis cur_leagueLv_Statis;


	public WeekScoreStatis last_world_Statis;
	public WeekScoreStatis last_region_Statis;
	public WeekScoreStatis last_leagueLv_Statis;

    public long cur_weekly_winnings;
    public long last_weekly_winnigs;
	public RankData(){
		cur_world_Statis = new WeekScoreStatis() ;
		cur_region_Statis = new WeekScoreStatis();
		cur_leagueLv_Statis = new WeekScoreStatis();
		last_world_Statis = new WeekScoreStatis();
		last_region_Statis = new WeekScoreStatis ();
		last_leagueLv_Statis = new WeekScoreStatis ();
	}

	/// <summary>
	/// The winnings come from poolData.selfData, not from the response. The world list gets the
	/// larger of the world and league player counts, and the league list gets the smaller. For
	/// example, world 100 and league 300 give the world list 300 and the league list 100. The
	/// region list uses its own count. Last week is handled the same way.
	/// </summary>
	public void Update (com.zenradex.proto.CCRankResponse data)
	{
		valid = true;
		leftTime = data.LeftTime;
		prized_state = data.PrizedState;
		league_lv_change = data.LeagueLvChange;

        cur_weekly_winnings = GameData.Instance().poolData.selfData.other_data.weekly_winnings;
        last_weekly_winnigs = GameData.Instance().poolData.selfData.other_data.last_weekly_winnings;

		// 世界
        long worldItemCount = data.CurWeekResult.WorldItem.PlayerNum;
        long regionItemCount = data.CurWeekResult.RegionItem.PlayerNum;
        long leagueItemCount = data.CurWeekResult.LeaguelvItem.PlayerNum;
        long tmp = worldItemCount < leagueItemCount ? worldItemCount : leagueItemCount;
        long leagueLower = worldItemCount < leagueItemCount ? leagueItemCount : worldItemCount;
		cur_world_Statis.Update(data.CurWeekResult.WorldItem, 
            data.CurWeekRank.WorldItemsList, cur_weekly_winnings, leagueLower);
		
		cur_region_Statis.Update(data.CurWeekResult.RegionItem, 
            data.CurWeekRank.RegionItemsList, cur_weekly_winnings, regionItemCount);
		
		cur_leagueLv_Statis.Update(data.CurWeekResult.LeaguelvItem, 
            data.CurWeekRank.LeaguelvItemsList, cur_weekly_winnings, tmp);

        long lastWorldItemCount = data.LastWeekResult.WorldItem.PlayerNum;
        long lastRegionItemCount = data.LastWeekResult.RegionItem.PlayerNum;
        long lastLeagueItemCount = data.LastWeekResult.LeaguelvItem.PlayerNum;
        long lastTmp = lastWorldItemCount < lastLeagueItemCount ? lastWorldItemCount : lastLeagueItemCount;
        long lastLeagueLower = lastWorldItemCount < lastLeagueItemCount ? lastLeagueItemCount : lastWorldItemCount;
        last_world_Statis.UpdateLastWeek(
            data.LastWeekResult.WorldItem, data.LastWeekRank.WorldItemsList, last_weekly_winnigs, lastLeagueLower);
        last_region_Statis.UpdateLastWeek(data.LastWeekResult.RegionItem, 
            data.LastWeekRank.RegionItemsList, last_weekly_winnigs, lastRegionItemCount);
        last_leagueLv_Statis.UpdateLastWeek(data.LastWeekResult.LeaguelvItem, 
            data.LastWeekRank.LeaguelvItemsList, last_weekly_winnigs, lastTmp);

		Debug.Log(" world items count=" + cur_world_Statis.items.Count + " leftTime=" + data.LeftTime);
        Debug.LogError(" cur weekl winnings=" + cur_weekly_winnings + " last weekly winnings=" + last_weekly_winnigs);
	}

	/// <summary>
	/// Type 1 is world, 2 is region and 4 is league, so each type is a single bit. Any other value
	/// returns null.
	/// </summary>
	public WeekScoreStatis GetWeekSocreStatis(int type, bool last)
	{
		WeekScoreStatis ws = null;
		switch (type)
		{
		case 1:
			ws = last ? last_world_Statis : cur_world_Statis;
			break;
		case 2:
			ws = last ? last_region_Statis : cur_region_Statis;
			break;
		case 4:
			ws = last ? last_leagueLv_Statis : cur_leagueLv_Statis;
			break;
		default:
			break;
		}
		return ws;
	}

    /// <summary>
    /// selfRank is zero-based, so a rank below 3 means the top three, and winnings must also be
    /// positive. The type's bit must be unset in prized_state. For example, typeId 2 with flags 1
    /// gives 2&amp;1=0, so the reward is allowed, while flags 3 gives 2, so it is refused. A typeId
    /// outside 1, 2 and 4 leaves last_statis null.
    /// </summary>
    public bool CanGetReward(int typeId)
    {
        WeekScoreStatis last_statis = GetWeekSocreStatis(typeId, true) ;
        int flags = GameData.Instance().playerData.other_data.prized_state;
        int rank = last_statis.selfRank;
        bool isTop3 = rank < 3 && last_statis.selfItem.weeklyWinnings > 0;
        return isTop3 && ((typeId & flags) == 0);
    }

}


public class WeekScoreItem
{
	public string id;
    public string facebookId;
	public string name;
	public string lv;
	public long weeklyWinnings;
	public int region;
	public string str_weeklyWinnings;
	public int iconId;
	public int avatarFrameId;

	/// <summary>
	/// Fills every field from the server entry.
	/// </summary>
	public WeekScoreItem(
		com.zenradex.proto.CCWeekScoreItem item
		)
	{
		Update (item);
	}

	public WeekScoreItem(
		string id,
		string name,
		int lv,
		long weeklyWinnings,
		int region)
    {
        Update(id, name, lv, weeklyWinnings, region);
	}

	/// <summary>
	/// The level is stored as text one above the server value. The name passes through
	/// DirtyWordsUtil, and the winnings text comes from MathUtil.GetNumByUnit_B.
	/// </summary>
	public void Update (
		com.zenradex.proto.CCWeekScoreItem item
		)
	{
		id = item.UserId;
		name = item.Name;
        name = DirtyWordsUtil.ReplaceIfDirty(name);
		lv = (item.Lv + 1).ToString ();
		weeklyWinnings = item.WeeklyWinnings;
		region = item.Region;
		str_weeklyWinnings = MathUtil.GetNumByUnit_B(item.WeeklyWinnings);
		iconId = item.IconId;
		avatarFrameId=item.IconFrameId;
        facebookId = item.ThirdId;
	}

    /// <summary>
    /// Also adds one to lv, which is why callers pass pd.lv - 1 to show pd.lv. The icon, frame and
    /// third-party id are left unchanged.
    /// </summary>
    public void Update(
        string id,
        string name,
        int lv,
        long weeklyWinnings,
        int region)
    {
        this.id = id;
        this.name = name;
        this.lv = (lv + 1).ToString();
        this.weeklyWinnings = weeklyWinnings;
        this.region = region;
        str_weeklyWinnings = MathUtil.GetNumByUnit_B(weeklyWinnings);
    }

	/// <summary>
	/// Updates the number and its formatted text together so they stay in step.
	/// </summary>
	public void SetWeeklyWinnings(long weeklyWinnings){
		this.weeklyWinnings = weeklyWinnings;
		str_weeklyWinnings = MathUtil.GetNumByUnit_B(weeklyWinnings);
	}

}

public class WeekScoreStatis{
    public long playerNum;
	public long minScore;
	public int minRank;

	public List<WeekScoreItem> items;

	public int selfRank;
	public WeekScoreItem selfItem;
	public WeekScoreStatis ()
	{
		items = new List<WeekScoreItem> ();
	}

	/// <summary>
	/// The parameter has the same name as the field, so the field is reached through this.items.
	/// The field is rebuilt with new WeekScoreItem objects.
	/// </summary>
	void UpdateItems (IList<com.zenradex.proto.CCWeekScoreItem> items)
	{
		this.items.Clear ();
		for (int i = 0; i < items.Count; ++i) {
			this.items.Add (new WeekScoreItem (items [i]));
		}
	}

	/// <summary>
	/// The own rank is the index of the own id in the server list. Because the loop does not break,
	/// the last match wins. With no match, selfRank starts at 50 and a new entry is built from pd
	/// with the given score.
	/// </summary>
	public void UpdateLastWeek (com.zenradex.proto.CCWeekResultItem resultItem, 
		IList<com.zenradex.proto.CCWeekScoreItem> items, long score, long playerNum)
	{	
        this.playerNum = playerNum;
		UpdateItems (items);
		int itemsCount = items.Count;
		if (itemsCount > 0) {
			minScore = items [(int)itemsCount - 1].WeeklyWinnings;
		} else {
			minScore = 0;
		}

		// The last index of the server list, clamped to 0..500. An empty list gives 0.
		minRank = Mathf.Clamp ((int)(itemsCount - 1), 0, 500);

		PlayerData pd = GameData.Instance ().poolData.selfData;
		string selfId = pd.id;

		selfRank = 0;
		selfItem = null;
		for (int i = 0; i < this.items.Count; i ++) {
			if (this.items[i].id.Equals (selfId)) {
				selfRank = i;
				selfItem = this.items[i];
			}
		}
		if (selfItem == null) {
			selfRank = 50;
			selfItem = new WeekScoreItem (selfId, pd.name, pd.lv - 1, score, pd.region);
		}

		Debug.Log (" count=" + this.items.Count + "  selfRank=" + selfRank + " score=" + score + " playNum=" + playerNum);

       
        // Past the visible top 50, the rank is estimated. The playerNum parameter is raised
        // locally to at least 51, while the field keeps the original value. minScore is a field,
        // so the changes here stay. For example, score 100, minScore 400 and playerNum 1050 give
        // scale 0.25 and wt 0.75. Then 1000^0.75 is about 177.8, and 177.8 × 0.75 / 1000 is about
        // 0.1334, so selfRank is 50 + 133 = 183. A score at or above minScore gives 50, and a
        // score of 0 gives playerNum.
        int visibleTopRank = 50;
		if (selfRank > visibleTopRank - 1) {
			if (playerNum <= visibleTopRank) {
				playerNum = visibleTopRank + 1;
			}
			if (minScore == 0) {
				minScore = 1;
			}
			if (score > minScore) {
				minScore = score;
			}
			
			float scale = Mathf.Clamp ((float)((double)score / (double)minScore), 0f, 1f);
			
			float wt = Mathf.Clamp (1f - scale, 0f, 1f);
			float bottomScale = 1000f;
			float curvatureScale = Mathf.Pow (bottomScale, wt) * wt / bottomScale;
			selfRank = visibleTopRank + (int)(curvatureScale * (playerNum - visibleTopRank));
			
			// If the cast overflows into a negative number, the rank is set to int.MaxValue.
			if (selfRank < 0) {
				selfRank = int.MaxValue;
			}
		} else {
			// Inside the visible range the own entry (the server's, found above) is moved to its
			// rank, clamped to the list length.
			this.items.Remove (selfItem);
			int count = (int)Mathf.Clamp (selfRank, 0, this.items.Count);
			this.items.Insert (count, selfItem);
		}
	}


	// 计算rank
	public  void Update (com.zenradex.proto.CCWeekResultItem resultItem, 
		IList<com.zenradex.proto.CCWeekScoreItem> items, long score, long playerNum)
	{
		
        // The current rank counts server entries with more winnings than the local score, so ties
        // do not push the player down. For example, winnings 500, 300, 300, 100 with score 300
        // give selfRank 1. The own entry is then taken out and refreshed from pd with the local
        // score.
        this.playerNum = playerNum;
		UpdateItems (items);
		int itemsCount = items.Count;
		if (itemsCount > 0) {
			minScore = items [(int)itemsCount - 1].WeeklyWinnings;
		} else {
			minScore = 0;
		}
		
		minRank = Mathf.Clamp ((int)(itemsCount - 1), 0, 500);

		selfRank = 0;
		for (int i = 0; i < this.items.Count; i ++) {
			if (this.items[i].weeklyWinnings > score) {
				selfRank ++;
			}
		}
		

		PlayerData pd = GameData.Instance ().poolData.selfData;
		string selfId = pd.id;
		
		selfItem = null;
		for (int i = 0; i < this.items.Count; i ++) {
			if (this.items[i].id.Equals (selfId)) {
				selfItem = this.items[i];
				break;
			}
		}

		if (selfItem != null) {

			this.items.Remove (selfItem);

			selfItem.SetWeeklyWinnings(score);
			selfItem.name = pd.name;
			selfItem.iconId = pd.avatar_id;
			selfItem.avatarFrameId=pd.AvatarFrameId;
		} else {
			selfItem = new WeekScoreItem (selfId, pd.name, pd.lv - 1, score, pd.region);
		}

		Debug.Log (" count=" + this.items.Count + "  selfRank=" + selfRank + " score=" + score + " playNum=" + playerNum);

        // Same estimate as in UpdateLastWeek. In that branch, the own entry stays out of items and
        // is reached only through selfItem.
        int visibleTopRank = 50;
		if (selfRank > visibleTopRank - 1) {
			if (playerNum <= visibleTopRank) {
				playerNum = visibleTopRank + 1;
			}
			if (minScore == 0) {
				minScore = 1;
			}
			if (score > minScore) {
				minScore = score;
			}
			
			float scale = Mathf.Clamp ((float)((double)score / (double)minScore), 0f, 1f);
			
			float wt = Mathf.Clamp (1f - scale, 0f, 1f);
			float bottomScale = 1000f;
			float curvatureScale = Mathf.Pow (bottomScale, wt) * wt / bottomScale;
			selfRank = visibleTopRank + (int)(curvatureScale * (playerNum - visibleTopRank));
			
			if (selfRank < 0) {
				selfRank = int.MaxValue;
			}
		} else {
			// Inside the top 50, the own entry is put back at its counted rank, clamped to the
			// list length.
			int count = (int)Mathf.Clamp (selfRank, 0, this.items.Count);
			this.items.Insert (count, selfItem);
		}
	}
}
