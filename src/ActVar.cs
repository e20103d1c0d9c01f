/*
 * Defines activity constants only, with no methods or state: integer codes for the activity id,
 * the client type, read state, show type, a show-handling type, win-reward states and a win limit,
 * followed by string keys for individual daily and common activities. Because every member is
 * const, its value is substituted into calling code when that code is compiled. Any code that
 * reads a key gets its text, not its identifier, so changing a value changes what it matches,
 * while renaming a constant alone does not.
 */
using UnityEngine;

public class ActVar {

	public const int COM_ACTIVITY_ID						= 10000;
	public const int COMACT_ITEM_TYPE_STAR					= 1000;
	/// <summary>
	/// Every string constant in this class has a value identical to its own name, as here. Editing
	/// only the name or only the value breaks that match, and code reading the constant sees just
	/// the value.
	/// </summary>
	public const string ACT_TN_OPEN_HAMPERBOX_0_10000 		=  "ACT_TN_OPEN_HAMPERBOX_0_10000";
	// 活动对应客户端类型，始终是A或者B
	public const int COM_ACTIVITY_TYPE_A			= 0;
	/// <summary>
	/// With COM_ACTIVITY_TYPE_A these are the only two type values. Since 0 is also the default of
	/// an unassigned int, a type that was never set reads as type A.
	/// </summary>
	public const int COM_ACTIVITY_TYPE_B			= 1;
	// 活动状态：未读、已读
	public const int	STATE_UNREAD 					= 0;
	/// <summary>
	/// As with the types, an int state that was never set holds 0 and so equals STATE_UNREAD.
	/// </summary>
	public const int	STATE_READ 						= 1;
	// 展示类型
	public const int COM_ACT_SHOW_TYPE_DAILY			= 0;
	/// <summary>
	/// Show types run contiguously from 0 (daily) to 4 (next), so any value outside 0 to
	/// COM_ACT_SHOW_TYPE_NEXT matches none of them.
	/// </summary>
	public const int COM_ACT_SHOW_TYPE_FEST			    = 1;
	public const int COM_ACT_SHOW_TYPE_COM_TA			= 2;
	public const int COM_ACT_SHOW_TYPE_COM_TB			= 3;
	public const int COM_ACT_SHOW_TYPE_NEXT			    = 4;
	// 展示操作类型
	public const int COM_ACT_SHOW_HANDLE_TYPE_READ	    = 1;
	// 赢取时,奖励状态
	public const int DAILY_WIN_REWARD_STATE_OK_RERWARD		= 0;
	public const int DAILY_WIN_REWARD_STATE_OK_NO_RERWARD	= 1;
	/// <summary>
	/// Reward states run 0 to 3, and 0 is again an unset int's default. The groups reuse the same
	/// small numbers, for example 1 is COM_ACTIVITY_TYPE_B, STATE_READ and
	/// COM_ACT_SHOW_HANDLE_TYPE_READ, so a bare int does not show which group it belongs to.
	/// </summary>
	public const int DAILY_WIN_REWARD_STATE_TOP				= 2;
	public const int DAILY_WIN_REWARD_STATE_INVALID			= 3;
	// 赢取时,最大限制
	public const int DAILY_WIN_TOP_LIMIT						= 66;

	/// <summary>
	/// Common activity keys for wins, friend play, win streaks, charges, sign-ups, cue use and shot
	/// types. The numbered series are separate constants, such as streaks 2, 3 and 5 or sign-up
	/// days 1 to 7, so adding a step means adding a constant.
	/// </summary>
	public const string COM_ACT_VN_WIN_8BALL3_0_10000 = "COM_ACT_VN_WIN_8BALL3_0_10000";
	public const string COM_ACT_VN_WIN_8BALL10_0_10000 = "COM_ACT_VN_WIN_8BALL10_0_10000";
	public const string COM_ACT_VN_WIN_9BALL_0_10000 = "COM_ACT_VN_WIN_9BALL_0_10000";
	public const string COM_ACT_VN_WIN_TOUR_0_10000	= "COM_ACT_VN_WIN_TOUR_0_10000";
	public const string COM_ACT_VN_PLAY_WITHFRIENDS_0_10000 = "COM_ACT_VN_PLAY_WITHFRIENDS_0_10000";
	public const string COM_ACT_VN_WIN_STREAK2_0_10000 = "COM_ACT_VN_WIN_STREAK2_0_10000";
	public const string COM_ACT_VN_WIN_STREAK3_0_10000 = "COM_ACT_VN_WIN_STREAK3_0_10000";
	public const string COM_ACT_VN_WIN_STREAK5_0_10000 = "COM_ACT_VN_WIN_STREAK5_0_10000";
	/// <summary>
	/// Charge days 1 to 5 are followed by cumulative charge totals. Each total is a distinct key,
	/// not a computed threshold.
	/// </summary>
	public const string COM_ACT_VN_CHARGE_DAY1_0_10000 = "COM_ACT_VN_CHARGE_DAY1_0_10000";
	public const string COM_ACT_VN_CHARGE_DAY2_0_10000 = "COM_ACT_VN_CHARGE_DAY2_0_10000";
	public const string COM_ACT_VN_CHARGE_DAY3_0_10000 = "COM_ACT_VN_CHARGE_DAY3_0_10000";
	public const string COM_ACT_VN_CHARGE_DAY4_0_10000 = "COM_ACT_VN_CHARGE_DAY4_0_10000";
	public const string COM_ACT_VN_CHARGE_DAY5_0_10000 = "COM_ACT_VN_CHARGE_DAY5_0_10000";
	public const string COM_ACT_VN_CHARGE_TOTAL199_0_10000 = "COM_ACT_VN_CHARGE_TOTAL199_0_10000";
	public const string COM_ACT_VN_CHARGE_TOTAL999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL999_0_10000";
	public const string COM_ACT_VN_CHARGE_TOTAL1999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL1999_0_10000";
	public const string COM_ACT_VN_CHARGE_TOTAL4999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL4999_0_10000";
	public const string COM_ACT_VN_CHARGE_TOTAL9999_0_10000 = "COM_ACT_VN_CHARGE_TOTAL9999_0_10000";
	public const string COM_ACT_VN_PLAY_EVERYDAY_0_10000 = "COM_ACT_VN_PLAY_EVERYDAY_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP1_0_10000 = "COM_ACT_VN_DAILY_SIGNUP1_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP2_0_10000 = "COM_ACT_VN_DAILY_SIGNUP2_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP3_0_10000 = "COM_ACT_VN_DAILY_SIGNUP3_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP4_0_10000 = "COM_ACT_VN_DAILY_SIGNUP4_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP5_0_10000 = "COM_ACT_VN_DAILY_SIGNUP5_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP6_0_10000 = "COM_ACT_VN_DAILY_SIGNUP6_0_10000";
	public const string COM_ACT_VN_DAILY_SIGNUP7_0_10000 = "COM_ACT_VN_DAILY_SIGNUP7_0_10000";
	public const string COM_ACT_VN_PLAY_B_CUE_0_10000 = "COM_ACT_VN_PLAY_B_CUE_0_10000";
	public const string COM_ACT_VN_PLAY_A_CUE_0_10000 = "COM_ACT_VN_PLAY_A_CUE_0_10000";
	public const string COM_ACT_VN_PLAY_S_CUE_0_10000 = "COM_ACT_VN_PLAY_S_CUE_0_10000";
	public const string COM_ACT_VN_POT_BALL_0_10000 = "COM_ACT_VN_POT_BALL_0_10000";
	public const string COM_ACT_VN_COMBO_0_10000 = "COM_ACT_VN_COMBO_0_10000";
	public const string COM_ACT_VN_N_IN_ONE_0_10000 = "COM_ACT_VN_N_IN_ONE_0_10000";
	public const string COM_ACT_VN_COMBINATION_SHOT_0_10000 = "COM_ACT_VN_COMBINATION_SHOT_0_10000";
	public const string COM_ACT_VN_BANK_SHOT_0_10000 = "COM_ACT_VN_BANK_SHOT_0_10000";
	/// <summary>
	/// Daily activity keys, whose names and values begin with a DAILY or DAILT prefix instead of
	/// COM.
	/// </summary>
	public const string DAILY_ACT_VN_PLAY_8BALL3_0_10000 = "DAILY_ACT_VN_PLAY_8BALL3_0_10000";
	public const string DAILY_ACT_VN_WIN_8BALL3_0_10000 = "DAILY_ACT_VN_WIN_8BALL3_0_10000";
	public const string DAILY_ACT_VN_PLAY_9BALL3_0_10000 = "DAILY_ACT_VN_PLAY_9BALL3_0_10000";
	public const string DAILY_ACT_VN_WIN_9BALL3_0_10000 = "DAILY_ACT_VN_WIN_9BALL3_0_10000";
	public const string DAILY_ACT_VN_PLAY_TOUR3_0_10000 = "DAILY_ACT_VN_PLAY_TOUR3_0_10000";
	public const string DAILY_ACT_VN_WIN_TOUR3_0_10000 = "DAILY_ACT_VN_WIN_TOUR3_0_10000";
	public const string DAILY_ACT_VN_PLAY_WITHFRIENDS_0_10000 = "DAILY_ACT_VN_PLAY_WITHFRIENDS_0_10000";
	public const string DAILT_ACT_VN_PLAY_STAN_CUE_0_10000 = "DAILT_ACT_VN_PLAY_STAN_CUE_0_10000";
	public const string DAILT_ACT_VN_PLAY_ADVA_CUE_0_10000 = "DAILT_ACT_VN_PLAY_ADVA_CUE_0_10000";
	public const string DAILT_ACT_VN_PLAY_COLL_CUE_0_10000 = "DAILT_ACT_VN_PLAY_COLL_CUE_0_10000";
	public const string DAILT_ACT_VN_PLAY_HAMP_CUE_0_10000 = "DAILT_ACT_VN_PLAY_HAMP_CUE_0_10000";
	public const string DAILT_ACT_VN_PLAY_COUN_CUE_0_10000 = "DAILT_ACT_VN_PLAY_COUN_CUE_0_10000";
	public const string DAILY_ACT_VN_POT_BALL100_0_10000 = "DAILY_ACT_VN_POT_BALL100_0_10000";
	public const string DAILY_ACT_VN_COMBO10_0_10000 = "DAILY_ACT_VN_COMBO10_0_10000";
	public const string DAILY_ACT_VN_BANKSHOT5_0_10000 = "DAILY_ACT_VN_BANKSHOT5_0_10000";
	public const string DAILY_ACT_VN_NINONE5_0_10000 = "DAILY_ACT_VN_NINONE5_0_10000";
	public const string DAILY_ACT_VN_COMBINATIONSHOT5_0_10000 = "DAILY_ACT_VN_COMBINATIONSHOT5_0_10000";
	public const string DAILY_ACT_VN_WIN_ALL3_0_10000 = "DAILY_ACT_VN_WIN_ALL3_0_10000";
	public const string DAILY_ACT_VN_WINSTREAK2_0_10000 = "DAILY_ACT_VN_WINSTREAK2_0_10000";
}
