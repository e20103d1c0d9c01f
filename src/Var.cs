/*
 * Holds the game's shared numeric and string codes, a few process-wide mutable settings, and small
 * helpers that turn stored unit values into shot force, spin, aim length and touch sensitivity.
 * Constants are fixed codes that callers compare against. The public static fields are global
 * state that any code can read or overwrite, such as token_state, version_state, last_resumeState
 * and HAS_VIDEO_BONUS. Some static fields are computed from others once, when the type is first
 * initialized and in declaration order, so later changes to a base value do not reach them. The
 * helper methods read MAX_STRENGTH, MAX_SPIN, MAX_AIM_LENGTH and the unit maxima at call time.
 */
using UnityEngine;

public class Var
{
	
	public const int DEFAULT_CUE_ID = 0;
	
	public const int CUE_FRAGMENT_NUM = 4;

    /// <summary>
    /// Tour player states run from -2 to 3. The two negative values, NONE and LEAVE, sit apart from
    /// the values 0 to 3.
    /// </summary>
    public const int TOUR_PLAYER_STATE_NONE = -2;
    public const int TOUR_PLAYER_STATE_LEAVE = -1;
    public const int TOUR_PLAYE_STATE_PLAYING = 0;
    public const int TOUR_PLAYER_STATE_WIN = 1;
    public const int TOUR_PLAYER_STATE_LOSE = 2;
    public const int TOUR_PLAYER_STATE_WAITTING = 3;


    public const int TOUR_SLEF_STATE_NONE = -1;
    /// <summary>
    /// Self tour states follow a fixed pattern: turn n's prepare value is 2*(n-1) and its end value
    /// is one more. For example, turn 2 gives 2 and 3, and turn 3 gives 4 and 5.
    /// </summary>
    public const int TOUR_SELF_STATE_TURN1_PERPARE = 0;
    public const int TOUR_SELF_STATE_TURN1_END = 1;
    public const int TOUR_SELF_STATE_TURN2_PERPARE = 2;
    public const int TOUR_SELF_STATE_TURN2_END = 3;
    public const int TOUR_SELF_STATE_TURN3_PERPARE = 4;
    public const int TOUR_SELF_STATE_TURN3_END = 5;


    /// <summary>
    /// SELF and OPPO have the same values as PLAYER_TYPE_SELF and PLAYER_TYPE_OPPO further down, so
    /// either pair yields the same number.
    /// </summary>
    public const int SELF = 0;
    public const int OPPO = 1;
    public const int OTHER = 2;
#region Game Config

//--> Online

    public static bool TEST = false;

	public static string DEBUG_TOKEN = "token";

    public static bool CCC = false;

	//NET
	public static int NET_WAIT_DURATION = 10; //seconds
	
	public static int TIME_HEAR_BEAT_SOCKET = 10000;
	
	public static int TIME_GET_ROOMMGR_STATE = 60000; //ms
	
	public static float NET_STATE_CHECK_INTERVAL = 15.0f; //seconds
	
	/// <summary>
	/// INVALID_UID, INVALID_TOKEN and INVALID_IP share one sentinel value. IsIPValid compares
	/// against INVALID_IP at call time, so reassigning this static field changes which address
	/// counts as invalid from then on.
	/// </summary>
	public static string INVALID_UID = "1234";

    public static string INVALID_FACEBOOK_ID = "undefined";
	
	public static string INVALID_TOKEN = "1234";
	
	public static string INVALID_IP = "1234";
	
    public const int ALLIN_LEASTCOIN = 1000;

    /// <summary>
    /// Each game family pairs a count with a start ID: 8-ball has 10 from 0, 9-ball has 6 from 100,
    /// 8-ball tour has 3 from 200 and 9-ball tour has 3 from 300. The starts are 100 apart.
    /// </summary>
    public const int TYPE_8BALL_NUM = 10;

    public const int TYPE_8BALL_START_ID = 0;

    public const int TYPE_9BALL_NUM = 6;

    public const int TYPE_9BALL_START_ID = 100;

    public const int TYPE_8BALL_TOUR_NUM = 3;

    public const int TYPE_8BALL_TOUR_START_ID = 200;

    public const int TYPE_9BALL_TOUR_NUM = 3;

    public const int TYPE_9BALL_TOUR_START_ID = 300;

    public const int TYPE_8BALL_1V1 = 0;

    public const int TYPE_8BALL_TOUR = 1;

    public const int TYPE_9BALL_1V1 = 2;

    /// <summary>
    /// The leave codes are -1, 1, 2 and 3. None of them uses 0.
    /// </summary>
    public const int LEAVE_ME_ALONE = -1;

    public const int LEAVE_IN_GAME = 1;

    public const int LEAVE_AFTER_GAME = 2;

    public const int LEAVE_LOST_CONNECTION = 3;

	/// <summary>
	/// Login and reconnect use the same try count of 3 and the same offline value of 8, but their
	/// timeouts differ: 30 for login and 25 for reconnect.
	/// </summary>
	public static int TIMEOUT_LOGIN = 30;
	
	public static int TIMEOUT_RECONNECT = 25;
	
	public static int MAX_TRYTIMES_LOGIN = 3;
	
	public static int MAX_TRYTIMES_RECONNECT = 3;
	
	public static int OFFLINE_TIME_LOGIN = 8;
	
	public static int OFFLINE_TIME_RECONNECT = 8;
	
	/// <summary>
	/// All four round times start at 30, which lies inside MINROUNDTIME 1 and MAXROUNDTIME 60.
	/// </summary>
	public static float FINAL_ROUNDTIME = 30.0f;

	public static float ROUNDTIME = 30.0f;

    public static float STANDARD_ROUNDTIME = 30.0f;
	
	public static float STANDARD_ROUNDTIME_LOC = 30.0f;
	
	public static  float MAXROUNDTIME = 60.0f;
	
	public static  float MINROUNDTIME = 1.0f;
	
	/// <summary>
	/// MAX_STRENGTH is read at call time by GetStrenthRangeId and GetCueForce, so changing it at
	/// runtime moves both the range thresholds and the computed force.
	/// </summary>
	public static float MAX_STRENGTH = 12000.0f;

	public static float MAX_SPIN = 1.0f;
	
	public static float MAX_AIM_LENGTH = 6.0f;
	
	/// <summary>
	/// The TYPE_ action codes run 1 to 12 and then 20 to 34, and each value appears only once among
	/// them. A new code must avoid every value already taken.
	/// </summary>
	public const int TYPE_ADJUST_ANGLE = 1;
	
	public const int TYPE_ADJUST_SPIN = 2;
	
	public const int TYPE_ADJUST_FREEBALL = 3;
	
	public const int TYPE_ADJUST_STRENGTH = 4;
	
	public const int TYPE_SHOOT = 5;
	
	public const int TYPE_CHAT = 6;

	public const int TYPE_ADJUST_SPIN_CLOSE = 7;

	public const int TYPE_ADJUST_FREEBALL_PUT = 8;

	public const int TYPE_WINNER_CLAIM = 9;

	public const int TYPE_QUICK_ADJUST_ANGLE = 10;

	public const int TYPE_FINE_ADJUST_ANGLE = 11;

	public const int TYPE_ADJUST_SPIN_SHOW = 12;

	public const int TYPE_FREEBALL_SHOW = 20;

	public const int TYPE_FREEBALL_SELECTED = 21;

	public const int TYPE_FREEBALL_MOVE = 22;

	public const int TYPE_FREEBALL_SELECTED_CANCLE = 23;

	public const int TYPE_SHOWBREAKOFF_ANIMATION = 24;

    public const int TYPE_NEWROUND_START = 25;

    public const int TYPE_EXCHANGETURN_OK = 26;

	public const int TYPE_ADJUST_ANGLE_3D = 27;

    public const int TYPE_FIND_ADJUST_ANGLE_3D = 28;

    public const int TYPE_SWITCHVIEW_BTN = 29;

    public const int TYPE_CHANGESTICK = 30;

    public const int TYPE_PICKPOCKET_START = 31;

    public const int TYPE_PICKPOCKET_END = 32;

    public const int TYPE_PUSHOUT = 33;

    public const int TYPE_GIVEUPSTROKE = 34;

    
	//Strenth Unit
	public static float CUE_STRENGTH_UNIT_BASE = 4.0f;
	
	/// <summary>
	/// This is computed once at type initialization as 10 + 4 = 14, because CUE_STRENGTH_UNIT_BASE
	/// is declared just above it. Assigning a new base later leaves this at 14.
	/// </summary>
	public static float CUE_STRENTH_UNIT_MAX = 10.0f + CUE_STRENGTH_UNIT_BASE;
	
	//Spin Unit	
	public static float CUE_SPIN_UNIT_BASE = 5.0f;
	
	/// <summary>
	/// This is computed once at type initialization as 10 + 5 = 15. GetCueSpin divides by it.
	/// </summary>
	public static float CUE_SPIN_UNIT_MAX = 10.0f + CUE_SPIN_UNIT_BASE;
	
	//Aim Unit
	public static float CUE_AIM_UNIT_BASE = 5.0f;
	
	/// <summary>
	/// This is computed once at type initialization as 10 + 5 = 15. GetCueAimLength divides by it.
	/// </summary>
	public static float CUE_AIM_UNIT_MAX = 10.0f + CUE_AIM_UNIT_BASE;

	/// <summary>
	/// STATUS_OK is 1, while RESULT_OK further down is 0. A value from one family must not be
	/// checked against the other.
	/// </summary>
	public static int STATUS_OK = 1;

	public static int STATUS_ERROR = 0;

	public static int REASON_CUE_BALL = 1;

	public static int REASON_NO_BALL_HITTED = 2;

	public static int REASON_NO_BALL_HIT_BLOCK = 3;

	public static int REASON_BREAKOFF = 4;

	/// <summary>
	/// This starts at TOKEN_STATE_VALID (0). The initializer may name a const declared later,
	/// because a const needs no initialization order.
	/// </summary>
	public static int token_state = TOKEN_STATE_VALID;

	/// <summary>
	/// This starts at VERSION_STATE_INVALID (1), so it stays invalid until some code assigns
	/// another version state.
	/// </summary>
	public static int version_state = VERSION_STATE_INVALID;

	/// <summary>
	/// Help entries are numbered 0 to 4 with no gaps.
	/// </summary>
	public static int HELP_FINEADJUST = 0;

	public static int HELP_SPIN = 1;

	public static int HELP_OPPOSTATE = 2;

	public static int HELP_CHAT = 3;

	public static int HELP_LEAVE = 4;

    /// <summary>
    /// Item types mix small codes (0 to 4 and 10 to 17) with wide blocks at 100, 200 to 202, 300 to
    /// 303 and 400. IsPurchaseItem hard-codes some of these numbers.
    /// </summary>
    public const int ITEM_TYPE_INVALID = -1;

    public const int ITEM_TYPE_COIN = 0;

    public const int ITEM_TYPE_GEM = 1;

    public const int ITEM_TYPE_MDEAL = 2;  //merchant's deal

	public const int ITEM_TYPE_PLAY_SPIN = 3;  // play spin

	public const int ITEM_TYPE_CUE_FRAG_COIN = 4;  // cue fragment coin

	/// <summary>
	/// PIGGY is 202, which puts it next to the promotion types 200 and 201 rather than among the
	/// small codes.
	/// </summary>
	public const int ITEM_TYPE_PIGGY = 202; 

    public const int ITEM_TYPE_CUE = 10;

    public const int ITEM_TYPE_TABLE = 11;
	
	public const int ITEM_TYPE_BOX = 12;
	
	public const int ITEM_TYPE_FRAGMENT = 13;
	
	public const int ITEM_TYPE_ICON = 14;

	public const int ITEM_TYPE_CHAT = 15;

	public const int ITEM_TYPE_FESTIVAL_SPIN = 16;

    public const int ITEM_TYPE_ICON_FRAME = 17;

    // multi-package
    public const int ITEM_TYPE_GIF_PACKS = 100;
	
	public const int ITEM_TYPE_PROMOTION = 200;  //胜利券
	
	public const int ITEM_TYPE_CHIP_PROMOTION = 201;  //筹码券

	/// <summary>
	/// The four random-cue types take consecutive values from 300 to 303.
	/// </summary>
	public const int ITEM_TYPE_RANDOM_CUE_C = 300;

	public const int ITEM_TYPE_RANDOM_CUE_B = 301;

	public const int ITEM_TYPE_RANDOM_CUE_A = 302;
	
	public const int ITEM_TYPE_RANDOM_CUE_S = 303;

	/// <summary>
	/// The festival item types 2000 to 2003 and the 1000-valued types below fall on or beyond these
	/// bounds. Whether a range check is inclusive decides which of them count as activity items.
	/// </summary>
	public const int ITEM_TYPE_ACTIVITY_MIN = 1000;
	public const int ITEM_TYPE_ACTIVITY_MAX = 2000;
	public const int ITEM_TYPE_CHMS_HAMPER_BET = 400;
	
	/// <summary>
	/// Result codes split into success 0, errors 1 to 20, success variants 100 to 102 and failure
	/// 202. Success cannot be judged by the value alone being zero.
	/// </summary>
	public const int RESULT_OK = 0;  //成功

    public const int RESULT_ERR_COIN_NOT_EH = 1;  //金币不足

    public const int RESULT_ERR_GEM_NOT_EH = 2;

    public const int RESULT_ERR_METRAIL_NOT_EH = 3;  //勋章不足

    public const int RESULT_ERR_OWNED = 4;  //已经拥有

    public const int RESULT_ERR_BAD_DATA = 5;

    public const int RESULT_ERR_USER_NOT_FOUND = 6;

    public const int RESULT_ERR_INVALID = 7;  //已过期

    public const int RESULT_ERR_OTHER = 8;

    public const int RESULT_ERR_NOT_OWNED = 9;

    public const int RESULT_ERR_FACEBOOK_AUTH_FAILED = 10;

    public const int RESULT_ERR_FACEBOOK_LINK_FAILED = 11;

    public const int RESULT_ERR_FACEBOOK_NOT_LINKED = 12;

	public const int RESULT_ERR_FACEBOOK_UNLINK_FAILED = 13;

	public const int RESULT_ERR_FACEBOOK_UNLINK_NOTMATCH = 14;

    public const int RESULTRESULT_ERR_CHARGE_FAILED = 15;

	public const int RESULT_ERR_CONSUMED = 16;
	
	public const int RESULT_ERR_EXIST = 17;

    public const int RESULT_ERR_SELF_TOP_LIMIT = 18;

    public const int RESULT_ERR_OPPO_TOP_LIMIT = 19;

    public const int RESULT_ERR_FRIEND_NOT_EXIST = 20;
	
	public const int RESULT_OK_INSTEAD = 100;
	
	public const int RESULT_OK_FACEBOOK_ALREADY_LINKED = 101;
	
	public const int RESULT_OK_FACEBOOK_ALREADY_TAKEN = 102;
	
    public const int RESULT_FAILED = 202;  //交易失败
	
	
	
	/// <summary>
	/// Operation codes run 0 to 8 with no gaps.
	/// </summary>
	public const int OPERATION_BUY_ITME = 0;
	
	public const int OPERATION_COMPOSE_CUE = 1;
	
	public const int OPERATION_OPEN_BOX = 2;
	
	public const int OPERATION_GET_REWARD = 3; //get achievement's reward or dailytask's reward
	
	public const int OPERATION_SPIN = 4;
	
	public const int OPERATION_GET_FREE_REWARD = 5; //get daily bouns or ad video

	public const int OPERATION_FACEBOOK_LINK = 6;

	public const int OPERATION_FACEBOOK_UNLINK = 7;

	public const int OPERATION_CHARGE = 8;
	
	public const int TASK_TYPE_ACH = 0;
	
	public const int TASK_TYPE_DAILYTASK = 1;
	
	public const int TYPE_WORLD = 1;
	
	public const int TYPE_REGION = 2;
	
	public const int TYPE_LEAGUE_LV = 4;

	/// <summary>
	/// These are typed as byte, unlike the int codes around them, so they fit a byte field without
	/// a cast.
	/// </summary>
	public const byte DAILYBOUNS_CANNOT_REWARD = 0;
	
	public const byte DAILYBOUNS_UNREWARD = 1;
	
	public const byte DAILYBOUNS_REWARDED = 2;
	
	/// <summary>
	/// These REWARD_TYPE values form a separate numbering from the ID_REWARD_TYPE values further
	/// down. For example, Facebook is 1 here but 0 there, so the two sets must not be swapped.
	/// </summary>
	public const int REWARD_TYPE_DAILYBOUNS = 0;
	
	public const int REWARD_TYPE_FACEBOOK = 1;
	
	public const int REWARD_TYPE_AD = 2;
	
	public const int REWARD_TYPE_FREECOIN = 3;
	
    public const int REWARD_TYPE_FESTIVAL_ACTIVITY = 4;

	/// <summary>
	/// The reward type value 1 equals ITEM_TYPE_GEM.
	/// </summary>
	public const int FIRST_LINK_FACEBOOK_REWARDNUM = 25;
	
	public const int FIRST_LINK_FACEBOOK_REWARDTYPE = 1;
	
	
	public const int CUE_INFO_TYPE_CHARGE = 0;
	
	public const int CUE_INFO_TYPE_PROPERTY = 1;
	
	public const int CUE_OPERATE_CHARGE = 0 ;

	public const int CUE_OPERATE_OPEN_CHARGE = 1 ;
	
	public const int CUE_OPERATE_CLOSE_CHARGE = 2;
	
	public const int SLOT_PRICETYPE = 1;

	public const int SLOT_PRICE = 20;
	
	public const int BUY_TABLE_GIFT_COIN = 5000;

	/// <summary>
	/// Token states 0 to 3 are the values token_state can hold.
	/// </summary>
	public const int TOKEN_STATE_VALID = 0;

	public const int TOKEN_STATE_NEW_CHECK = 1;

	public const int TOKEN_STATE_NEW = 2;

	public const int TOKEN_STATE_INVALID = 3;

	/// <summary>
	/// Version states 0 to 2 are the values version_state can hold.
	/// </summary>
	public const int VERSION_STATE_VALID = 0;

	public const int VERSION_STATE_INVALID = 1;

	public const int VERSION_STATE_COMPATITABLE = 2;

    public const int AVATAR_NUM = 8;

    public const int CUE_NUM = 87;
#endregion

#region UI	
	/// <summary>
	/// These levels are the keys GetCueSensitive switches on.
	/// </summary>
	public const int CUE_SENSITIVE_LEVEL_LOW = 0;

	public const int CUE_SENSITIVE_LEVEL_NORMAL = 1;

	public const int CUE_SENSITIVE_LEVEL_HIGH = 2;
	
	/// <summary>
	/// The three sensitivities below are multiplied by s once, at type initialization, giving LOW
	/// 0.3, NORMAL 0.5 and HIGH 0.6. Changing s afterwards does not rescale them.
	/// </summary>
	public static float s = 0.5f;
	
	//low
	public static float CUE_SENSITIVE_LOW = 0.6f * s;
	
	//normal
	public static float CUE_SENSITIVE_NORMAL = 1.0f * s;
	
	//high
	public static float CUE_SENSITIVE_HIGH = 1.2f * s;

    /// <summary>
    /// last_resumeState below starts at RESUME_STATE_OTHER (-1), the only negative value among
    /// these states.
    /// </summary>
    public const int RESUME_STATE_BILLING = 0;

    public const int RESUME_STATE_WATCH_VIDEO = 1;

    public const int RESUME_STATE_OTHER = -1;

    /// <summary>
    /// This is a mutable global shared by every reader and writer; the class applies no locking or
    /// ownership rule.
    /// </summary>
    public static int last_resumeState = RESUME_STATE_OTHER;
#endregion

#region bonus
    /// <summary>
    /// These reward IDs run 0 to 6 with no gaps and are separate from the REWARD_TYPE values above.
    /// </summary>
    public const int ID_REWARD_TYPE_FACEBOOK_LINK = 0;

    public const int ID_REWARD_TYPE_FREE_COINS = 1;

    public const int ID_REWARD_TYPE_VIDEO_ADS = 2;

    public const int ID_REWARD_TYPE_CLIENT_UPGRADE = 3;

    public const int ID_REWARD_TYPE_PVP_BACK = 4;

    public const int ID_REWARD_TYPE_SERVER_UPGRADE = 5;

    public const int ID_REWARD_TYPE_LEVEL_UP = 6;
	
	/// <summary>
	/// The bonus type fields are copied from the item-type consts when the type initializes: gem
	/// for version updates and coin for level-ups. They are plain static fields, so they can be
	/// reassigned at runtime.
	/// </summary>
	public static int VERSION_UPDATE_BONUS_TYPE = ITEM_TYPE_GEM;
	
	public static int VERSION_UPDATE_BONUS_NUM = 3;
	
	public static int LEVEL_UP_BONUS_TYPE = ITEM_TYPE_COIN;
	
	public static int LEVEL_UPBONUS_NUM = 100;
    #endregion

#region Video Ad
    /// <summary>
    /// The ad codes 0 and 1 are the only values defined for this group.
    /// </summary>
    public const int AD_PERPARE_VIDEO = 0;

    public const int AD_GET_VIDEO_FAILED = 1;
#endregion


#region PlayGame
    /// <summary>
    /// The play-game states 0 to 3 are separate from the tour player states and the GAME_STATE
    /// values, even though the names overlap.
    /// </summary>
    public const int PLAY_GAME_STATE_NONE = 0;

    public const int PLAY_GAME_STATE_PLAYING = 1;

    public const int PLAY_GAME_STATE_WIN = 2;
    
    public const int PLAY_GAME_STATE_LOSE = 3;

    public const int INSTEAD_CUE_ID = 24;

	/// <summary>
	/// The array order matches the ALPHABET_ constants, so indexing it with one of them returns
	/// that constant's letter; CUR_LETTES[ALPHABET_M] is "M". Both lists must be reordered
	/// together.
	/// </summary>
	public static string[] CUR_LETTES = {"C", "H", "R", "I", "S", "T", "M", "A", "E", "Y"};
#endregion

	/// <summary>
	/// This is a global flag that starts false; the class itself never sets it.
	/// </summary>
	public static bool HAS_VIDEO_BONUS = false;

	/// <summary>
	/// This returns false only for the empty string or the current INVALID_IP value; any other
	/// string is accepted. A null ip passes both inequality checks, so it returns true.
	/// </summary>
	public static bool IsIPValid(string ip) {
		return ip != string.Empty && ip != INVALID_IP;
	}

	/// <summary>
	/// This splits 0..MAX_STRENGTH into thirds. With 12000 the cut points are 4000 and 8000: 3000
	/// gives 1, 4000 gives 2, 7999 gives 2 and 8000 or more gives 3. Negative input also gives 1.
	/// </summary>
	public static int GetStrenthRangeId(float strength) {
		
		if (strength < MAX_STRENGTH / 3.0f)
		{
			return 1;
		}
		else if (strength < 2*MAX_STRENGTH / 3.0f) 
		{
			return 2;
		}
		else 
		{
			return 3;
		}
	}

	/// <summary>
	/// The unit is shifted by the base and divided by the unit max, then scaled by MAX_STRENGTH and
	/// strengthUnit. For example, forceUnit 3 gives (3+4)/14 = 0.5, so the force is 6000, and
	/// strengthUnit 0.5 returns 3000. A forceUnit above 10 is not clamped and pushes the multiplier
	/// past 1.
	/// </summary>
	public static float GetCueForce(float forceUnit, float strengthUnit) {
		float multiply = (forceUnit + CUE_STRENGTH_UNIT_BASE) / (CUE_STRENTH_UNIT_MAX);
        float force = MAX_STRENGTH * multiply;
		    
		return force * strengthUnit;
}

	/// <summary>
	/// This works like GetCueForce on the spin scale. Spin unit 0 gives a multiplier of 5/15 = 1/3
	/// and unit 10 gives 1. For example, spinUnit 4 gives 9/15 = 0.6, and with MAX_SPIN 1 and sp
	/// 0.5 it returns 0.3.
	/// </summary>
	public static float GetCueSpin(float spinUnit, float sp) {
		float multiply = (spinUnit + CUE_SPIN_UNIT_BASE) / (CUE_SPIN_UNIT_MAX);
		float spin = MAX_SPIN * multiply;
		return sp * spin;		
	}

	/// <summary>
	/// With the defaults, aimUnit 0 gives (0+5)/15 * 6 = 2.0, aimUnit 5 gives 4.0 and aimUnit 10
	/// gives the full 6.0. Nothing clamps the input.
	/// </summary>
	public static float GetCueAimLength(float aimUnit) {
		float multiply = (aimUnit + CUE_AIM_UNIT_BASE) / (CUE_AIM_UNIT_MAX);
		float aim = MAX_AIM_LENGTH * multiply;
		return aim;
	}

    /// <summary>
    /// The literals equal ITEM_TYPE_COIN, GEM, GIF_PACKS, PROMOTION, CHIP_PROMOTION, FESTIVAL_SPIN
    /// and PIGGY. They are written as numbers, so renumbering those constants does not update this
    /// check.
    /// </summary>
    public static bool IsPurchaseItem(int type)
    {
        return type == 0 || type == 1 || type == 100 || type == 200
			|| type == 201 || type == 16 || type == 202;
    }
	
	/// <summary>
	/// This maps levels 0, 1 and 2 to 0.3, 0.5 and 0.6 using the values computed at type
	/// initialization.
	/// </summary>
	public static float GetCueSensitive(int level) {
		switch (level) {
			case CUE_SENSITIVE_LEVEL_LOW:
				return CUE_SENSITIVE_LOW;
			case CUE_SENSITIVE_LEVEL_NORMAL:
				return CUE_SENSITIVE_NORMAL;
			case CUE_SENSITIVE_LEVEL_HIGH:
				return CUE_SENSITIVE_HIGH;
			// Any other level, including a negative one, gets 1, which is higher than the HIGH
			// setting.
			default:
				return 1;
		}
	}

	// mail
	public const int MESSAGE_TYPE_RESPOSNE_REQEUST = 0;
	
	public const int MESSAGE_TYPE_SERVER_PUSH = 1;

    /// <summary>
    /// Game states run from -1 (none) to 2.
    /// </summary>
    public const int GAME_STATE_NONE = -1;

    public const int GAME_STATE_ONLINE = 0;

    public const int GAME_STATE_OFFLINE = 1;

    public const int GAME_STATE_INGAME = 2;
	
	/// <summary>
	/// The friend cap is 100 and the chat message cap is 30.
	/// </summary>
	public const int MAX_FRIEND_NUM = 100;
	
	public const int MAX_CHAT_MESSAGE_NUM = 30;

    /// <summary>
    /// FRIENDS_TYPE and USER_TYPE below use the same numbering, 0 to 2, for the same three account
    /// kinds.
    /// </summary>
    public const int FRIENDS_TYPE_GAME = 0;
	
	public const int FRIENDS_TYPE_FACEBOOK = 1; 

	public const int FRIENDS_TYPE_GOOGLEPLAY = 2; 
	
    public const int USER_TYPE_TEMP = 0;

    public const int USER_TYPE_FACEBOOK = 1;

	public const int USER_TYPE_GOOGLEPLAY = 2;
	
	/// <summary>
	/// Friend actions run 0 to 2.
	/// </summary>
	public const int HANDLE_FRIEND_TYPE_ADD = 0;

    public const int HANDLE_FRIEND_TYPE_DELETE = 1;

    public const int HANDLE_FRIEND_TYPE_SEND_GIFT = 2;
	
	public const int UPDATE_FRIEND_INFO_TYPE_ALIAS = 0;

    public const int MAX_WATCH_VIDEO_TIEMS_PRE_DAY = 50;
	
	/// <summary>
	/// Friend-request actions run 0 to 2.
	/// </summary>
	public const int HANDLE_FRIEND_ADD_REQUESTS_TYPE_ACCPET = 0;
	
	public const int HANDLE_FRIEND_ADD_REQUESTS_TYPE_REFUSE = 1;
	
	public const int HANDLE_FRIEND_ADD_REQUESTS_TYPE_DELETE = 2;

	/// <summary>
	/// Match states run 0 to 2. The match results that follow run 0 to 5, with 0 meaning success.
	/// </summary>
	public const int FRIEND_MATCH_STATE_NONE = 0;

	public const int FRIEND_MATCH_STATE_REQUESTING = 1;

	public const int FRIEND_MATCH_STATE_AGREE = 2;

	public const int FRIEND_MATCH_RESULT_OK = 0;

	public const int FRIEND_MATCH_RESULT_REFUSE = 1;

	public const int FRIEND_MATCH_RESULT_CANCLE = 2;

	public const int FRIEND_MATCH_RESULT_VERSION_ERROR = 3;

	public const int FRIEND_MATCH_RESULT_OFFLINE = 4;

	public const int FRIEND_MATCH_RESULT_OTHER = 5;
	
	public const int PLAYER_TYPE_SELF = 0;
	
	public const int PLAYER_TYPE_OPPO = 1;
	
	public const int SEARCH_TYPE_ID = 0;
	
	public const int SEARCH_TYPE_NAME = 1;
	
	/// <summary>
	/// The four expression types run 0 to 3.
	/// </summary>
	public const int EXPRESSION_TYPE_EQUAL = 0;
	
	public const int EXPRESSION_TYPE_GREAT = 1;
	
	public const int EXPRESSION_TYPE_LESS = 2;
	
	public const int EXPRESSION_TYPE_BETWEEN = 3;
	
	/// <summary>
	/// The spin types start at 1, so 0 is not a spin type, while the festival activity ID here is
	/// 0.
	/// </summary>
	public const int FESTIVAL_ACTIVITY_ID_SPIN = 0;
	
	public const int SPIN_TYPE_FREE = 1;
	
	public const int SPIN_TYPE_PAY = 2;

	public const int SPIN_TYPE_FESTIVAL = 3;

	//mails
	public const int HANDLE_MAILS_TYPE_READ = 0;
	
	/// <summary>
	/// Mail actions, mail states and delete types each run 0 to 2, so the same number means
	/// different things in each set.
	/// </summary>
	public const int HANDLE_MAILS_TYPE_GET_ATTACHMENT = 1;
	
	public const int HANDLE_MAILS_TYPE_DELETE = 2;
	
	public const int MAILS_STATE_UNREAD = 0;
	
	public const int MAILS_STATE_READ = 1;
	
	public const int MAILS_STATE_DONE = 2;
	
	public const int MAILS_DELETE_TYPE_AUTO = 0;
	
	public const int MAILS_DELETE_TYEP_REQUEST = 1;
	
	public const int MAILS_DELETE_TYPE_SYSTEM = 2;
	
	public const int MAILS_TYPE_SYSTEM = 0;
	
	public const int MAILS_TYPE_GIFT = 1;
	
	/// <summary>
	/// Mail templates run 0 to 7 with no gaps.
	/// </summary>
	public const int MAILS_TEMPLET_SYSTEM_REWARD = 0;
	
	public const int MAILS_TEMPLET_UPGRADE_CLIENT_REWARD = 1;
	
	public const int MAILS_TEMPLET_INTERRUPT_COMPENSATE = 2;
	
	public const int MAILS_TEMPLET_UPDATE_INFO = 3;
	
	public const int MAILS_TEMPLET_SPEC_PLAYER_COMPENSATE = 4;
	
	public const int MAILS_TEMPLET_FRIENDS_GIFT = 5;

	public const int MAILS_TEMPLET_BUG_FIXING = 6;

	public const int MAILS_TEMPLET_NEW_ACTIVITY = 7;

	public const int GLOBAL_NOTICE_NORMAL_TYPE = 0;

	public const int GLOBAL_NOTICE_FORCE_UPDATE_TYPE = 1;

	/// <summary>
	/// Common request types 0 and 1 are the only values defined.
	/// </summary>
	public const int COM_REQUEST_TYPE_UPDATE_REGION = 0;

    public const int COM_REQUEST_TYPE_UPDATE_ICON_FRAME = 1;
	
	// chat pack
	public const int DEFAULT_CHAT_PACK_WORDS_ID = 0;
	
	/// <summary>
	/// 10000 is also the value of DAILY_EVENT_ID, in a different domain.
	/// </summary>
	public const int CHAT_PACK_EMOJI_ID = 10000;

	/// <summary>
	/// View states 0 and 1 select 2D or 3D.
	/// </summary>
	public const int VIEW_STATE_2D = 0;

	public const int VIEW_STATE_3D = 1;

	public const int UPDATRE_FEATURE_NONE = 0;

	public const int UPGRADE_FEATURE_TIP = 1;

	public const int UPGRADE_FEATURE_SHOW = 2;

    #region hamper

    /// <summary>
    /// The hamper handle types run 0 to 2, and the get types run 0 and 1.
    /// </summary>
    public const int HANDLE_HAMPER_TYPE_OPEN = 0;

    public const int HANDLE_HAMPER_TYPE_REFRESH = 1;

    public const int HANDLE_HAMPER_TYPE_DROP = 2;

    public const int GET_HAMPER_TYPE_OPEN_BOX = 0;

    public const int GET_HAMPER_TYPE_SYNC = 1;

    /// <summary>
    /// This equals ITEM_TYPE_ACTIVITY_MIN and THANKSGIVING_ITEM_TYPE_TURKEY, so comparing the raw
    /// number cannot tell these apart.
    /// </summary>
    public const int ITEM_TYPE_HAMPER_COIN = 1000;

    #endregion

    #region thanksgiving
    /// <summary>
    /// This is the same value, 1000, as ITEM_TYPE_HAMPER_COIN.
    /// </summary>
    public const int THANKSGIVING_ITEM_TYPE_TURKEY = 1000;


    #endregion

    #region festival

    /// <summary>
    /// Festival item types take consecutive values from 2000 to 2003. The first one equals
    /// ITEM_TYPE_ACTIVITY_MAX and MIDSUMMER_ITEM_TYPE_COCO.
    /// </summary>
    public const int FESTIVAL_ITEM_TYPE_COIN = 2000;

    public const int FESTIVAL_ITEM_TYPE_HAMPER_COIN = 2001;

    public const int FESTIVAL_ITEM_TYPE_BOX = 2002;

    public const int FESTIVAL_ITEM_TYPE_ALPHABET = 2003;

    /// <summary>
    /// The three sprite names below all begin with this prefix text.
    /// </summary>
    public const string FEST_ATLAS_PRE = "Xmas_";

    public const string FEST_ITEM_SPRITE_NAME_0 = "Xmas_stocking_ICON";

    public const string FEST_ITEM_SPRITE_NAME_1 = "Xmas_Gingerbread_ICON";

    public const string FEST_FRAME_SPRITE_NAME = "Xmas_Frame_Reward_ICON";
    
    /// <summary>
    /// This string matches the value of ACT_VN_WATCH_VIDEOS_0_5.
    /// </summary>
    public const string CUR_FESTIVAL_VN_WATCH_VIDEOS = "ACT_VN_WATCH_VIDEOS_0_5";

    //new festival
    public const int ALPHABET_C = 0;

    /// <summary>
    /// The ALPHABET_ values are positions in CUR_LETTES and run 0 to 9.
    /// </summary>
    public const int ALPHABET_H = 1;

    public const int ALPHABET_R = 2;

    public const int ALPHABET_I = 3;

    public const int ALPHABET_S = 4;

    public const int ALPHABET_T = 5;

    public const int ALPHABET_M = 6;

    public const int ALPHABET_A = 7;

    public const int ALPHABET_E = 8;

    public const int ALPHABET_Y = 9;

    #endregion

    #region midsummer

    /// <summary>
    /// This is 2000, the same as FESTIVAL_ITEM_TYPE_COIN.
    /// </summary>
    public const int MIDSUMMER_ITEM_TYPE_COCO = 2000;
    
    #endregion

    #region activity
    /// <summary>
    /// Activity IDs run 0 to 5 with no gaps.
    /// </summary>
    public const int ACTIVITY_ID_FESTIVIAL_HALLOWEEN_0 = 0;  
    
    public const int ACTIVITY_ID_FESTIVIAL_THANKSGIVING_0 = 1;
    
    public const int ACTIVITY_ID_FESTIVIAL_CHRISTMAS_0 = 2;
    
    public const int ACTIVITY_ID_FESTIVIAL_SUMMER_0 = 3;
    
    public const int ACTIVITY_ID_FESTIVIAL_DOODLEDAY_0 = 4;

    public const int ACTIVITY_ID_FESTIVIAL_CHRISTMAS_1 = 5;

    /// <summary>
    /// Content types run 0 to 2.
    /// </summary>
    public const int ACTIVITY_CONTENT_TYPE_TASK = 0;

    public const int ACTIVITY_CONTENT_TYPE_PURCHASE = 1;

    public const int ACTIVITY_CONTENT_TYPE_EVENT = 2;
    
    public const int DAILY_EVENT_ID = 10000;

    /// <summary>
    /// This is a const, so its value, 5, is fixed when the code that reads it is compiled.
    /// </summary>
    public const int CUR_FESTIVAL_ACTIVITY_ID = ACTIVITY_ID_FESTIVIAL_CHRISTMAS_1;

    /// <summary>
    /// The refresh types are 0 for global and 1 for local.
    /// </summary>
    public const int ACTIVITY_REFRESH_TYPE_GLOBAL = 0;

    public const int ACTIVITY_REFRESH_TYPE_LOCAL = 1;

    /// <summary>
    /// Activity content actions run 0 to 2.
    /// </summary>
    public const int HANDLE_ACTIVITY_CONTENT_CHECK_PROGRESS = 0;

    public const int HANDLE_ACTIVITY_CONTENT_GET_REWARD = 1;

    public const int HANDLE_ACTIVITY_CONTENT_REFRESH = 2;

    /// <summary>
    /// Each exchange flag pair uses 0 for false and 1 for true.
    /// </summary>
    public const int EXCHANGE_REPEAT_TYPE_FALSE = 0;

    public const int EXCHANGE_REPEAT_TYPE_TRUE = 1;

    public const int EXCHANGE_COST_TYPE_FALSE = 0;

    public const int EXCHANGE_COST_TYPE_TRUE = 1;

    /// <summary>
    /// Each string in this block equals its own identifier. The _0_1 set below is repeated with
    /// _0_5 and _0_3 suffixes.
    /// </summary>
    public const string ACT_VN_PLAY_8BALL_0_1 = "ACT_VN_PLAY_8BALL_0_1";
    public const string ACT_VN_PLAY_9BALL_0_1 = "ACT_VN_PLAY_9BALL_0_1";
    public const string ACT_VN_PLAY_8BALLTOUR_0_1 = "ACT_VN_PLAY_8BALLTOUR_0_1";
    public const string ACT_VN_PLAY_FREESPIN_0_1 = "ACT_VN_PLAY_FREESPIN_0_1";
    public const string ACT_VN_PLAY_PAIDSPIN_0_1 = "ACT_VN_PLAY_PAIDSPIN_0_1";
    public const string ACT_VN_PLAY_WITHFRIENDS_0_1 = "ACT_VN_PLAY_WITHFRIENDS_0_1";
    public const string ACT_VN_SEND_GIFTS_0_1 = "ACT_VN_SEND_GIFTS_0_1";
    public const string ACT_VN_WATCH_VIDEOS_0_1 = "ACT_VN_WATCH_VIDEOS_0_1";
    public const string ACT_VN_COMBO_SHOT_0_1 = "ACT_VN_COMBO_SHOT_0_1";
    public const string ACT_VN_N_INONE_0_1 = "ACT_VN_N_INONE_0_1";
    public const string ACT_VN_BANK_SHOT_0_1 = "ACT_VN_BANK_SHOT_0_1";
    public const string ACT_VN_COMBINATION_SHOT_0_1 = "ACT_VN_COMBINATION_SHOT_0_1";
    public const string ACT_VN_POT_BALLS_0_1 = "ACT_VN_POT_BALLS_0_1";
    public const string ACT_VN_PURCHASE_ID0_0_1 = "ACT_VN_PURCHASE_ID0_0_1";
    public const string ACT_VN_PURCHASE_ID1_0_1 = "ACT_VN_PURCHASE_ID1_0_1";
    public const string ACT_VN_PURCHASE_ID2_0_1 = "ACT_VN_PURCHASE_ID2_0_1";
    public const string ACT_VN_PURCHASE_ID3_0_1 = "ACT_VN_PURCHASE_ID3_0_1";
    public const string ACT_VN_PURCHASE_ID4_0_1 = "ACT_VN_PURCHASE_ID4_0_1";
    public const string ACT_VN_PURCHASE_ID5_0_1 = "ACT_VN_PURCHASE_ID5_0_1";
    public const string ACT_VN_PURCHASE_ID6_0_1 = "ACT_VN_PURCHASE_ID6_0_1";
    public const string ACT_VN_PURCHASE_ID7_0_1 = "ACT_VN_PURCHASE_ID7_0_1";
    public const string ACT_VN_PURCHASE_ID8_0_1 = "ACT_VN_PURCHASE_ID8_0_1";
    public const string ACT_VN_PURCHASE_ID9_0_1 = "ACT_VN_PURCHASE_ID9_0_1";
    public const string ACT_VN_PURCHASE_ID10_0_1 = "ACT_VN_PURCHASE_ID10_0_1";
    public const string ACT_VN_PURCHASE_ID11_0_1 = "ACT_VN_PURCHASE_ID11_0_1";

    /// <summary>
    /// This _0_5 set repeats the _0_1 keys and adds daily-login and GBMAN keys that the other sets
    /// lack.
    /// </summary>
    public const string ACT_VN_PLAY_8BALL_0_5 = "ACT_VN_PLAY_8BALL_0_5";
    public const string ACT_VN_PLAY_9BALL_0_5 = "ACT_VN_PLAY_9BALL_0_5";
    public const string ACT_VN_PLAY_8BALLTOUR_0_5 = "ACT_VN_PLAY_8BALLTOUR_0_5";
    public const string ACT_VN_PLAY_FREESPIN_0_5 = "ACT_VN_PLAY_FREESPIN_0_5";
    public const string ACT_VN_PLAY_PAIDSPIN_0_5 = "ACT_VN_PLAY_PAIDSPIN_0_5";
    public const string ACT_VN_PLAY_WITHFRIENDS_0_5 = "ACT_VN_PLAY_WITHFRIENDS_0_5";
    public const string ACT_VN_SEND_GIFTS_0_5 = "ACT_VN_SEND_GIFTS_0_5";
    public const string ACT_VN_WATCH_VIDEOS_0_5 = "ACT_VN_WATCH_VIDEOS_0_5";
    public const string ACT_VN_COMBO_SHOT_0_5 = "ACT_VN_COMBO_SHOT_0_5";
    public const string ACT_VN_N_INONE_0_5 = "ACT_VN_N_INONE_0_5";
    public const string ACT_VN_BANK_SHOT_0_5 = "ACT_VN_BANK_SHOT_0_5";
    public const string ACT_VN_COMBINATION_SHOT_0_5 = "ACT_VN_COMBINATION_SHOT_0_5";
    public const string ACT_VN_POT_BALLS_0_5 = "ACT_VN_POT_BALLS_0_5";
    //accumulative login
    public const string ACT_VN_DAILY_LOGIN_0_5 = "ACT_VN_DAILY_LOGIN_0_5";

    /// <summary>
    /// The daily-login keys run from index 0 to 6 with the same suffix.
    /// </summary>
    public const string ACT_VN_DAILY_LOGIN_1_5 = "ACT_VN_DAILY_LOGIN_1_5";

    public const string ACT_VN_DAILY_LOGIN_2_5 = "ACT_VN_DAILY_LOGIN_2_5";

    public const string ACT_VN_DAILY_LOGIN_3_5 = "ACT_VN_DAILY_LOGIN_3_5";

    public const string ACT_VN_DAILY_LOGIN_4_5 = "ACT_VN_DAILY_LOGIN_4_5";

    public const string ACT_VN_DAILY_LOGIN_5_5 = "ACT_VN_DAILY_LOGIN_5_5";

    public const string ACT_VN_DAILY_LOGIN_6_5 = "ACT_VN_DAILY_LOGIN_6_5";
    
    public const string ACT_VN_PURCHASE_ID0_0_5 = "ACT_VN_PURCHASE_ID0_0_5";
    public const string ACT_VN_PURCHASE_ID1_0_5 = "ACT_VN_PURCHASE_ID1_0_5";
    public const string ACT_VN_PURCHASE_ID2_0_5 = "ACT_VN_PURCHASE_ID2_0_5";
    public const string ACT_VN_PURCHASE_ID3_0_5 = "ACT_VN_PURCHASE_ID3_0_5";
    public const string ACT_VN_PURCHASE_ID4_0_5 = "ACT_VN_PURCHASE_ID4_0_5";
    public const string ACT_VN_PURCHASE_ID5_0_5 = "ACT_VN_PURCHASE_ID5_0_5";
    public const string ACT_VN_PURCHASE_ID6_0_5 = "ACT_VN_PURCHASE_ID6_0_5";
    public const string ACT_VN_PURCHASE_ID7_0_5 = "ACT_VN_PURCHASE_ID7_0_5";
    public const string ACT_VN_PURCHASE_ID8_0_5 = "ACT_VN_PURCHASE_ID8_0_5";
    public const string ACT_VN_PURCHASE_ID9_0_5 = "ACT_VN_PURCHASE_ID9_0_5";
    public const string ACT_VN_PURCHASE_ID10_0_5 = "ACT_VN_PURCHASE_ID10_0_5";
    public const string ACT_VN_PURCHASE_ID11_0_5 = "ACT_VN_PURCHASE_ID11_0_5";
    /// <summary>
    /// These four keys add a GBMAN part before the suffix, and like the others each one equals its
    /// identifier.
    /// </summary>
    public const string ACT_VN_PLAY_8BALL_GBMAN_0_5 = "ACT_VN_PLAY_8BALL_GBMAN_0_5";
    public const string ACT_VN_PLAY_9BALL_GBMAN_0_5 = "ACT_VN_PLAY_9BALL_GBMAN_0_5";
    public const string ACT_VN_PLAY_8BALLTOUR_GBMAN_0_5 = "ACT_VN_PLAY_8BALLTOUR_GBMAN_0_5";
    public const string ACT_VN_POT_BALLS_GBMAN_0_5 = "ACT_VN_POT_BALLS_GBMAN_0_5";
    //common virtual notices only client can trigger
    public const string COM_ACT_VN_POT_BALL_0_10000 = "COM_ACT_VN_POT_BALL_0_10000";
    /// <summary>
    /// Each COM_ and DAILY_ key carries the _0_10000 suffix.
    /// </summary>
    public const string COM_ACT_VN_COMBO_0_10000 = "COM_ACT_VN_COMBO_0_10000";
    public const string COM_ACT_VN_N_IN_ONE_0_10000 = "COM_ACT_VN_N_IN_ONE_0_10000";
    public const string COM_ACT_VN_COMBINATION_SHOT_0_10000 = "COM_ACT_VN_COMBINATION_SHOT_0_10000";
    public const string COM_ACT_VN_BANK_SHOT_0_10000 = "COM_ACT_VN_BANK_SHOT_0_10000";
    /// <summary>
    /// The DAILY_ keys embed a number after the action name, such as 100 or 5, before the suffix.
    /// </summary>
    public const string DAILY_ACT_VN_POT_BALL100_0_10000 = "DAILY_ACT_VN_POT_BALL100_0_10000";
    public const string DAILY_ACT_VN_COMBO10_0_10000 = "DAILY_ACT_VN_COMBO10_0_10000";
    public const string DAILY_ACT_VN_BANKSHOT5_0_10000 = "DAILY_ACT_VN_BANKSHOT5_0_10000";
    public const string DAILY_ACT_VN_NINONE5_0_10000 = "DAILY_ACT_VN_NINONE5_0_10000";
    public const string DAILY_ACT_VN_COMBINATIONSHOT5_0_10000 = "DAILY_ACT_VN_COMBINATIONSHOT5_0_10000";

    //midsummer
    public const string ACT_VN_PLAY_8BALL_0_3 = "ACT_VN_PLAY_8BALL_0_3";
    /// <summary>
    /// This _0_3 set repeats the _0_1 key list with a different suffix.
    /// </summary>
    public const string ACT_VN_PLAY_9BALL_0_3 = "ACT_VN_PLAY_9BALL_0_3";
    public const string ACT_VN_PLAY_8BALLTOUR_0_3 = "ACT_VN_PLAY_8BALLTOUR_0_3";
    public const string ACT_VN_PLAY_FREESPIN_0_3 = "ACT_VN_PLAY_FREESPIN_0_3";
    public const string ACT_VN_PLAY_PAIDSPIN_0_3 = "ACT_VN_PLAY_PAIDSPIN_0_3";
    public const string ACT_VN_PLAY_WITHFRIENDS_0_3 = "ACT_VN_PLAY_WITHFRIENDS_0_3";
    public const string ACT_VN_SEND_GIFTS_0_3 = "ACT_VN_SEND_GIFTS_0_3";
    public const string ACT_VN_WATCH_VIDEOS_0_3 = "ACT_VN_WATCH_VIDEOS_0_3";
    public const string ACT_VN_COMBO_SHOT_0_3 = "ACT_VN_COMBO_SHOT_0_3";
    public const string ACT_VN_N_INONE_0_3 = "ACT_VN_N_INONE_0_3";
    public const string ACT_VN_BANK_SHOT_0_3 = "ACT_VN_BANK_SHOT_0_3";
    public const string ACT_VN_COMBINATION_SHOT_0_3 = "ACT_VN_COMBINATION_SHOT_0_3";
    public const string ACT_VN_POT_BALLS_0_3 = "ACT_VN_POT_BALLS_0_3";
    public const string ACT_VN_PURCHASE_ID0_0_3 = "ACT_VN_PURCHASE_ID0_0_3";
    public const string ACT_VN_PURCHASE_ID1_0_3 = "ACT_VN_PURCHASE_ID1_0_3";
    public const string ACT_VN_PURCHASE_ID2_0_3 = "ACT_VN_PURCHASE_ID2_0_3";
    public const string ACT_VN_PURCHASE_ID3_0_3 = "ACT_VN_PURCHASE_ID3_0_3";
    public const string ACT_VN_PURCHASE_ID4_0_3 = "ACT_VN_PURCHASE_ID4_0_3";
    public const string ACT_VN_PURCHASE_ID5_0_3 = "ACT_VN_PURCHASE_ID5_0_3";
    public const string ACT_VN_PURCHASE_ID6_0_3 = "ACT_VN_PURCHASE_ID6_0_3";
    public const string ACT_VN_PURCHASE_ID7_0_3 = "ACT_VN_PURCHASE_ID7_0_3";
    public const string ACT_VN_PURCHASE_ID8_0_3 = "ACT_VN_PURCHASE_ID8_0_3";
    public const string ACT_VN_PURCHASE_ID9_0_3 = "ACT_VN_PURCHASE_ID9_0_3";
    public const string ACT_VN_PURCHASE_ID10_0_3 = "ACT_VN_PURCHASE_ID10_0_3";
    public const string ACT_VN_PURCHASE_ID11_0_3 = "ACT_VN_PURCHASE_ID11_0_3";
    #endregion

    #region rollover
    /// <summary>
    /// The ACT_TN keys use TN in place of VN. The rollover pair ends in _0_2.
    /// </summary>
    public const string ACT_TN_OPEN_HAMPERBOX_0_2 = "ACT_TN_OPEN_HAMPERBOX_0_2";

    public const string ACT_TN_OPEN_LETTERBOX_0_2 = "ACT_TN_OPEN_LETTERBOX_0_2";
    #endregion
    #region hamper

    /// <summary>
    /// This hamper key is the only TN key with the _0_10000 suffix. The _0_5 keys follow.
    /// </summary>
    public const string ACT_TN_OPEN_HAMPERBOX_0_10000 = "ACT_TN_OPEN_HAMPERBOX_0_10000";

    public const string ACT_TN_OPEN_HAMPERBOX_0_5 = "ACT_TN_OPEN_HAMPERBOX_0_5";

    public const string ACT_TN_OPEN_LETTERBOX_0_5 = "ACT_TN_OPEN_LETTERBOX_0_5";
    #endregion

    //vip bonus
    public const int VIP_BONUS_ID_COIN_PURCHASE = 0;

    /// <summary>
    /// VIP bonus IDs run 0 to 9 with no gaps.
    /// </summary>
    public const int VIP_BONUS_ID_GEM_PURCHASE = 1;

    public const int VIP_BONUS_ID_SPIN_PRIZE = 2;

    public const int VIP_BONUS_ID_HOURLY_FREE_CHIPS = 3;

    public const int VIP_BONUS_ID_WATCH_VIDEO = 4;

    public const int VIP_BONUS_ID_EXP_EARN = 5;

    public const int VIP_BONUS_ID_DAILY_FREE_SPIN = 6;

    public const int VIP_BONUS_ID_VOUHER_EARN = 7;
    
    public const int VIP_BONUS_ID_HAMPER_REWARD = 8;

    /// <summary>
    /// This is the highest VIP bonus ID, so a table indexed by these IDs needs 10 entries.
    /// </summary>
    public const int VIP_BONUS_ID_DAILY_BONUS = 9;
}
