/*
 * Holds the game's English on-screen text as constants and static arrays, with no methods. Many
 * strings are templates: "XXX" (PLAYER_REPLACE) marks a player name and "[num]" (REPLASE_NUM)
 * marks a number, and they read correctly only once these tokens are replaced. Several texts also
 * carry \n breaks and bracketed colour tags such as [ffcc33]...[-], which sit inside the strings
 * verbatim. Const members are fixed when callers compile, while the static fields and arrays can
 * be reassigned or have elements changed at run time. Identical texts are separate literals, so
 * editing one does not change its twins.
 */
using UnityEngine;

public class Dsp
{

	/// <summary>
	/// Unlike its neighbours this is a plain static field, not const, so its value can be
	/// reassigned at run time. PLAY_FREEBALL_OPPO below spells "Oppo" out and would not follow such
	/// a change.
	/// </summary>
	public static string PLAY_OPPO = "Oppo";
	/// <summary>
	/// Ready-made names for the XXX token: PLAY_WIN with XXX replaced by PLAY_TWO reads "Player two
	/// wins this round".
	/// </summary>
	public const string PLAY_ONE = "Player one";
	public const string PLAY_TWO = "Player two";
	
	/// <summary>
	/// Not a drop-in for XXX in every template. Substituted into PLAY_FREEBALL it gives "You has
	/// the ball in hand", so the separate self forms such as PLAY_FREEBALL_SELF and SELF_BREAKING
	/// carry the correct grammar instead.
	/// </summary>
	public const string PLAY_SELF = "You";
	/// <summary>
	/// Each XXX template in this class holds exactly one occurrence, so one text replace fills it
	/// completely.
	/// </summary>
	public const string PLAYER_REPLACE = "XXX";
	
	public const string PLAY_WIN = "XXX wins this round";
	public const string PLAY_FREEBALL = "XXX has the ball in hand";
	/// <summary>
	/// Already-filled forms of PLAY_FREEBALL for the opponent and the local player, needing no
	/// replacement step.
	/// </summary>
	public const string PLAY_FREEBALL_OPPO = "Oppo has the ball in hand";
	public const string PLAY_FREEBALL_SELF = "You have the ball in hand";
	public const string SELF_BREAKING = "You are breaking";
	public const string PLAY_BREAKING = "XXX's breaking";
	public const string BREAKING_ILLEGAL = "XXX made an illegal break";
	/// <summary>
	/// Unlike BREAKING_ILLEGAL above it, this restart message has no token and can be shown as is.
	/// </summary>
	public const string BREAKING_RESTART = "The game was restarted due to the illegal break";
	
	/// <summary>
	/// Only the first two foul messages carry XXX. PLAY_FOUL_CUE_NO_HIT and the two after it are
	/// complete sentences.
	/// </summary>
	public const string PLAY_FOUL_BADHIT_STRIP = "XXX failed to hit a striped ball";
	public const string PLAY_FOUL_BADHIT_SOLID = "XXX failed to hit a solid-colored ball";
	public const string PLAY_FOUL_CUE_POT = "XXX potted the cue ball";
	public const string PLAY_FOUL_CUE_NO_HIT = "The cue ball did not strike another ball";
	
	public const string PLAY_FOUL_BADSTROCK = "Illegal break";
	public const string PLAY_FOUL_TIMEOUT = "Time is out";
	
	public const string SELF_TURN = "Your turn";
	public const string OPPO_TURN = "Opponent's turn";
	/// <summary>
	/// SELF_TURN and OPPO_TURN need no filling. This one does, for example "Player one's turn" with
	/// PLAY_ONE.
	/// </summary>
	public const string PLAY_TURN = "XXX's turn";
	public const string GIVEUP_STRICK = "XXX give up the turn";

	public const string PUSH_OUT = "XXX push-out!";

	public const string SELF_WIN = "You win";
	public const string SELF_LOSE = "You lose";
	
	/// <summary>
	/// Both side messages address the local player directly and hold no token.
	/// </summary>
	public const string PLAY_STRIP = "You are stripes";
	public const string PLAY_SOLIDE = "You are solids";
	
	public const string WANTREMATCH = "I want to play again!";
	public const string CANNOTREMATCH = "I can't play!";

	//tournament
	public const string TOUR_ROUND = "Round";
	public const string WAITTING = "waiting...";
	public const string PLAYING = "playing...";

	//reward
	public const string REWARD_DSP_BONUS = "You get a new gift!";
	public const string REWARD_DSP_INSTEAD = "Here is another gift instead of the original one you owned.";

	//rank
	public const string WEEK_RANK_NO_RESULT = "There are no results available since you didn't play last week.";
	public const string WEEK_RANK_LEAGUE_TIER = "You have promoted to next league tier!";
	public const string TITLE_LAST_WEEK_RESULT = "LAST WEEK RESULT";
	/// <summary>
	/// The world and region titles differ only by this one's trailing space, so they compare
	/// unequal as strings though they display alike.
	/// </summary>
	public const string RANK_RULE_TITLE_WORLD = "RANK RULE ";
	public const string RANK_RULE_TITLE_REGION = "RANK RULE";
	public const string RANK_RULE_TITLE_LEAGUE = "LEAGUE INFORMATION";
	/// <summary>
	/// Its \n escapes split the text into lines, and the last line is wrapped in a [00ff00] ... [-]
	/// colour pair. The figure in the first sentence is plain text, not a [num] token.
	/// </summary>
	public const string RANK_LEAGUE_RULE = "There are 7 league tiers to climb.\nYour leauge tier is based on your level at the start of the week.\nYou can move up to the next tier by earning XP and upgrading your level.\nFinish in the top 3 to win a prize!\nAt the end of each week, come back to check if you have won a league prize, or you have been promoted to the next tier!\n[00ff00]If you play with the same opponent more than once in a week, only the winnings from the 1st match are counted.[-]";
	/// <summary>
	/// Double \n pairs leave blank lines between sentences. The last sentence closes with the same
	/// colour pair as the league rule.
	/// </summary>
	public const string RANK_WORLD_REGION_RULE = "Rank is based on total weekly winnings.\n\nFinish in the top 3 to win a prize!\n\nAt the end of the week, come back to check if you have won a prize! \n\nYou need to open the app to claim your prize.\n\n[00ff00]If you play with the same opponent more than once in a week, only the winnings from the 1st match are counted.[-]";
	public const string Rank_RESULT_DLG_NO_PRIZE_DSP = "You didn't receive any prize from last week";

	public const string TIPS = "Tips: ";
	/// <summary>
	/// Filling [num] with 12 gives "Need Level 12". CHANGE_NAME_LENGTH_IS_BAD below fills the same
	/// way.
	/// </summary>
	public const string LV_NOT_ENOUGH = "Need Level [num]";
	public const string UNLOCK_LV = "Level";

	//connect
	public const string CONNECTING = "Connecting...";
	public const string CONNECT_SUCCESS = "Connect successfully!";
	public const string CONNECT_FAILED = "Connect failed!";
	public const string CONNECT = "Connect";

	//error
	public const string ERROR_NOCOINS = "Need more chips!";
	public const string ERROR_NOGEMS = "Need more gold bars";
	public const string ERROR_SYNCFAILED = "Synchronize data failed!";
	public const string ERROR_INVALID = "Request is invalid.";
	public const string ERROR_TIMEOUT = "Request is time out.";
	public const string ERROR_OWNED = "Item has owned.";
	public const string ERROR_NONET = "Net has not connected!";
	public const string ERROR_NOT_LOGINED = "You have not logined!";
	public const string ERROR_SERVER_DISABLE = "The current services are not available!";
	public const string ERROR_CONNECT_SERVER_FAILED = "Unable to connect server, please check the network!";
	public const string ERROR_NOT_ENGOUGH = "Items are not enough!";

	//operation: cue charge
	public const string OPERATION_CHARGE_TITLE = "CUE CHARGE";
	public const string OPERATION_CHARGE_TITLE_HANDING = "Cue Charging...";
	public const string OPERATION_CHARGE_TITLE_SUCCESS = "Cue Charge Successfully!";
	public const string OPERATION_CHARGE_TITLE_FAILED = "Cue Charge Failed!";
	public const string OPERATION_CHARGE_RESULT_SUCCESS = "Cue charge successfully.";
	public const string OPERATION_CHARGE_RESULT_FAILED = "Request is invalid.";

	/// <summary>
	/// The auto-charge open and close groups have no plain TITLE of their own.
	/// </summary>
	public const string OPERATION_CHARGE_OPEN_TITLE_HANDLEING = "Open Cue Auto Charge...";
	public const string OPERATION_CHARGE_OPEN_TITLE_SUCCESS = "Open Cue Auto Charge Successfully!";
	public const string OPERATION_CHARGE_OPEN_TITLE_FAILED = "Open Cue Auto Charge Failed!";
	public const string OPERATION_CHARGE_OPEN_RESULT_SUCCESS = "Open cue auto charge successfully.";
	public const string OPERATION_CHARGE_OPEN_RESULT_FAILED = "Request is invalid.";

	public const string OPERATION_CHARGE_CLOSE_TITLE_HANDLEING = "Close Cue Auto Charge...";
	public const string OPERATION_CHARGE_CLOSE_TITLE_SUCCESS = "Close Cue Auto Charge Successfully!";
	public const string OPERATION_CHARGE_CLOSE_TITLE_FAILED = "Close Cue Auto Charge Failed!";
	public const string OPERATION_CHARGE_CLOSE_RESULT_SUCCESS = "Close cue auto charge successfully.";
	public const string OPERATION_CHARGE_CLOSE_RESULT_FAILED = "Request is time out.";

	//operation: buy item
	public const string OPERATION_BUY_ITEM_TITLE = "BUY ITEM";
	public const string OPERATION_BUY_ITEM_TITLE_HANDING = "Purchasing...";
	public const string OPERATION_BUY_ITEM_TITLE_SUCCESS = "Purchase Successfully!";
	public const string OPERATION_BUY_ITEM_TITLE_FAILED = "Purchase Failed!";
	public const string OPERATION_BUY_ITEM_RESULT_SUCCESS = "";
	/// <summary>
	/// Each buy failure case has its own constant, and three of them hold the same "Request is
	/// invalid." text.
	/// </summary>
	public const string OPERATION_BUY_ITEM_RESULT_FAILED_NOCOINS = "Need more chips!";
	public const string OPERATION_BUY_ITEM_RESULT_FAILED_NOGEMS = "Need more gold bars";
	public const string OPERATION_BUY_ITEM_RESULT_FAILED_USER_NOT_FOUND = "Request is invalid.";
	public const string OPERATION_BUY_ITEM_RESULT_FAILED_OWNED = "Item has owned.";
	public const string OPERATION_BUY_ITEM_RESULT_FAILED_REQUEST_INVALID = "Request is invalid.";
	public const string OPERATION_BUY_ITEM_RESULT_FAILED_OTHER = "Request is invalid.";

	//operation: open box
	public const string OPERATION_OPEN_BOX_TITLE = "OPEN BOX";
	public const string OPERATION_OPEN_BOX_TITLE_HANDING = "Openning Box...";
	public const string OPERATION_OPEN_BOX_TITLE_FAILED = "Open Box Failed!";
	public const string OPERATION_OPEN_BOX_RESULT_FAILED_NOT_ENOUGH = "Items are not enough!";
	public const string OPERATION_OPEN_BOX_RESULT_FAILED_BAD_DATA = "Request is invalid.";
	public const string OPERATION_OPEN_BOX_RESULT_FAILED_OTHER = "Request is invalid.";

	//operation: get cue
	public const string OPERATION_GET_CUE_TITLE = "GET CUE";
	public const string OPERATION_GET_CUE_TITLE_HANDING = "Getting Cue...";
	public const string OPERATION_GET_CUE_TITLE_SUCCESS = "Get Cue Successfully!";
	public const string OPERATION_GET_CUE_TITLE_FAILED = "Get Cue Failed!";
	public const string OPERATION_GET_CUE_RESULT_FAILED_INVALID = "Request is invalid.";

	//operation: reward
	public const string OPERATION_REWARD_TITLE = "REWARD";
	public const string OPERATION_REWARD_TITLE_HANDING = "Getting Reward...";
	public const string OPERATION_REWARD_TITLE_SUCCESS = "Get Reward Successfully!";
	public const string OPERATION_REWARD_TITLE_FAILED = "Get Reward Failed!";
	public const string OPERATION_REWARD_RESULT_FAILED_OWNED = "Item has owned.";
	public const string OPERATION_REWARD_RESULT_FAILED_BAD_DATA = "Request is invalid.";
	public const string OPERATION_REWARD_RESULT_FAILED_INVALID = "Request is invalid.";

	//operation: spin
	public const string OPERATION_SPIN_TITLE = "SPIN";
	public const string OPERATION_SPIN_TITLE_HANDING = "Spinning ...";
	public const string OPERATION_SPIN_TITLE_FAILED = "Spin Failed!";
	public const string OPERATION_SPIN_RESULT_FAILED_ERROR = "Request failed.";
	public const string OPERATION_SPIN_RESULT_FAILED_OTHER = "Request is invalid.";

	//operation: facebook link
	public const string OPERATION_FACEBOOK_LINK_TITLE = "FACEBOOK LINK";
	public const string OPERATION_FACEBOOK_LINK_TITLE_HANDING = "Facebook linking ...";
	public const string OPERATION_FACEBOOK_LINK_TITLE_SUCCESS = "Link Successfully!";
	public const string OPERATION_FACEBOOK_LINK_TITLE_FAILED = "Link Failed!";
	public const string OPERATION_FACEBOOK_LINK_RESULT_SUCCESS = "Link facebook successfully.";
	/// <summary>
	/// Besides plain success, linking has two further success outcomes with their own texts.
	/// </summary>
	public const string OPERATION_FACEBOOK_LINK_RESULT_SUCCESS_ALREADY_LINKED = "Already Linked.";
	public const string OPERATION_FACEBOOK_LINK_RESULT_SUCCESS_ALREDAY_TAKEN = "Update player data successfully.";
	public const string OPERATION_FACEBOOK_LINK_RESULT_FAILED_AUTH_FAILED = "Facebook auth failed.";
	public const string OPERATION_FACEBOOK_LINK_RESULT_FAILED_LINK_ERROR = "Facebook Link Failed.";

	//operation: facebook unlink
	public const string OPERATION_FACEBOOK_UNLINK_TITLE = "FACEBOOK UNLINK";
	public const string OPERATION_FACEBOOK_UNLINK_TITLE_HANDING = "Facebook unlink ...";
	public const string OPERATION_FACEBOOK_UNLINK_TITLE_SUCCESS = "UnLink Successfully!";
	public const string OPERATION_FACEBOOK_UNLINK_TITLE_FAILED = "UnLink Failed!";
	public const string OPERATION_FACEBOOK_UNLINK_RESULT_SUCCESS = "UnLink Successfully.";
	/// <summary>
	/// Unlink has four distinct failure texts, chosen per failure case.
	/// </summary>
	public const string OPERATION_FACEBOOK_UNLINK_RESULT_FAILED_UNLINK = "User Do Not Link Facebook id .";
	public const string OPERATION_FACEBOOK_UNLINK_RESULT_FAILED_NOT_LINKED = "Facebook Do Not Linked.";
	public const string OPERATION_FACEBOOK_UNLINK_RESULT_FAILED_NOT_MATCH = "Facebook id do not match.";
	public const string OPERATION_FACEBOOK_UNLINK_RESULT_FAILED_AUTH_FAILED = "Facebook authorization failed.";

	/// <summary>
	/// Three tiers in one order, normal, rare and epic, shared with CUE_DLG_GET_FRAGMENT_DSP, so
	/// one tier index selects matching lines in both. Valid indexes are 0 to 2; any other throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static string[] SHOP_CUE_BOX_ITEM_DSP = 
	{
		"Guaranteed 1 piece of normal cue",
		"Guaranteed 1 piece of rare cue",
		"Guaranteed 1 piece of epic cue"
	};

	public static string[] CUE_DLG_GET_FRAGMENT_DSP = 
	{
		"You get a piece of normal cue!",
		"You get a piece of rare cue!",
		"You get a piece of epic cue!"
	};

	public static string CUE_DLG_OWNED_DSP = "You have owned this cue!";

	/// <summary>
	/// Three entries, indexes 0 to 2. Being static and not readonly, the array and its elements can
	/// be replaced at run time.
	/// </summary>
	public static string[] LIMITED_TIME_ITEM_DSP =
	{
		"Buy it now, you will have a perfect beginning!",
		"Make some different, get a new table!",
		"Win super cue fragments from these magic boxes right now!"
	};

	/// <summary>
	/// Six entries, indexes 0 to 5. Only the first two contain [num], followed by a literal %, so
	/// filling 5 yields "+5%" inside a [ffcc33] colour pair.
	/// </summary>
	public static string[] CUE_INFO_PROPERTY_DSP = 
	{
		"Entry Fee Payback. Earn Coins [ffcc33]+[num]%[-] per cue.",
		"XP Bonus. Earn Bonus XP, [ffcc33]+[num]%[-] per cue.",
		"Makes your shot more powerful.",
		"Increases the guideline length.",
		"Increases the spin of your shot.",
		"Gives you additional time per shot."
	};

	/// <summary>
	/// Four entries, indexes 0 to 3. The first holds a \n and displays over two lines.
	/// </summary>
	public static string[] CUE_INFO_CHARGE_DSP = 
	{
		"Each cue has 50 energy units.\nYou spend one unit for each shot.",
		"Once out of energy, your cue loses its powers.",
		"You can recharge your cue energy with coins.",
		"keep your cue always charged with auto_recharge."
	};

	/// <summary>
	/// Six steps, one per entry, indexes 0 to 5. TUTORIAL_2D_STEP1_DSP below is an alternative to
	/// index 1 that names the red ball instead of the yellow one.
	/// </summary>
	public static string[] TUTORIAL_STEP_DSP = 
	{
		"Welcome! Before we find you an opponent, we will teach you the controls. Just follow the instructions.",
		"Drag the finger to move the cue, and aim the yellow ball.",
		"Drag and release the power bar to make a shot.",
		"Oops, try to pot the yellow ball again!",
		"Tap 2D/3D button to change the view to 2D now.",
		"You're ready for the first game!"
	};
	public static string TUTORIAL_2D_STEP1_DSP = "Drag the finger to move the cue, and aim the red ball.";

	//set new name
	public const string CHANGE_NAME_LENGTH_IS_BAD = "The name max length is [num]!";

	//cue property
	public const string CUE_DLG_DURABILITY_OUT_DSP = "Your cue has run out of energy, it loses its powers.";

	//limited time
	public const string LIMITED_TIME_DLG_DSP = "This pack can be purchased once a time.";

	//leave
	public const string LEAVE_DLG_DSP = "If you leave now, you will lose the game. Are you sure?";

	//rate
	public const string RATE_DLG_DSP_TITLE = "Enjoy Pool 3D?";
	public const string RATE_DLG_DSP_CONTENT = "5-star rating from you help us provide free updates!";

	//slot
	public const string SLOT_DLG_DAILY_FREE_DSP = "Slot free once a day";

	//version update
	public const string VERSION_UPDATE_DSP_TITLE = "Your 3D Pool is out of data";
	public const string VERSION_UPDATE_DSP = "Update your 3D Pool to ensure the best experience.";
	public const string VERSION_UPDATE_BONUS_DSP = "Update Successfully Bonus";
	/// <summary>
	/// Starts with an [i] tag ahead of the sentence itself.
	/// </summary>
	public const string VERSION_UPDATE_FORCE_DSP = "[i]You must download the new version to continue playing and for excitiong new features!";

	//daily bouns
	public const string DAILY_BOUNS_DSP = "Get a [ffcc33]Rare Box[-] for free by playing the game for 7 consecutive days!";

	//shop
	public const string SHOP_CUE_BOX_DSP = "Guaranteed a [ffcc33]CUE PIECE[-] in every [ffcc33]CUE BOX[-]! Unlock all 4 pieces to collect a Cue";

	//operation
	public const string INVALID_USER = "User information is not correct!";

	//main menu
	public const string FACEBOOK_DLG_DSP_TITLE = "Connect to safeguard \nyour progress";
	/// <summary>
	/// The amount here is fixed text inside a colour pair, not a [num] token, so it never changes
	/// with data.
	/// </summary>
	public const string FACEBOOK_DLG_DSP_CONTENT = "You can get [ffcc33]25 free gold bars [-]after login facebook account!";

	//setting
	public const string SETTING_DLG_FACEBOOK_DSP_TITLE = "Connect your account";
	public const string SETTING_DLG_FACEBOOK_DSP_CONTENT = "Connect to safeguard your progress.";

	public const string FACEBOOK_NEED_HIGH_VERSION = "Need android system version 2.3 and up!";

	//result
	public const string EXP = "Exp: ";
	/// <summary>
	/// EXP and COINBACK end with ": ", so a value appended directly reads, for example, "Exp: 120".
	/// </summary>
	public const string COINBACK = "CoinBack: ";

	//reason
	public const string REASULT_REASONE_WIN_8 = "XXX potted the 8 ball legally.";
	/// <summary>
	/// Every result reason except REASULT_REASON_GAMEOVER holds XXX for the player concerned.
	/// </summary>
	public const string REASULT_REASONE_WIN_9 = "XXX potted the 9 ball legally.";
	public const string REASULT_REASONE_LOSE_8 = "XXX potted the 8 ball illegally.";
	public const string REASULT_REASONE_LOSE_9 = "XXX potted the 9 ball illegally.";
	public const string REASULT_REASONE_LEAVE = "XXX quitted the game..";
	public const string REASULT_REASON_GAMEOVER = "The game was over!";

	//Tip
	public const string TIP_SELECT_POCKET = "Select target pocket";

	//Free coins reward
	public const string FREE_COINS_REWARD_TITLE = "HOURLY BONUS";
	public const string FREE_COINS_REWARD_TITLE_HANDING = "Getting Reward...";
	/// <summary>
	/// Filling [num] with 500 gives "Welcome back, you have earned 500 CHIPS!".
	/// </summary>
	public const string FREE_COINS_REWARD_TITLE_SUCCESS = "Welcome back, you have earned [num] CHIPS!";
	public const string FREE_COINS_REWARD_TITLE_FAILED = "Get Reward Failed!";
	public const string FREE_COINS_REWARD_GETMORE ="Come back in one hour for more free CHIPS or watch a video to get more right now.";

	public const string FREE_COINS_REWARD_RESULT_FAILED_OWNED = "Item has owned.";
	public const string FREE_COINS_REWARD_RESULT_FAILED_BAD_DATA = "Request is invalid.";
	public const string FREE_COINS_REWARD_RESULT_FAILED_INVALID = "Request is invalid.";

	//Ad reward
	public const string AD_REWARD_TITLE = "VIDEO REWARDS";
	public const string AD_REWARD_TITLE_HANDING = "Getting Reward...";
	public const string AD_REWARD_TITLE_SUCCESS = "You have earned [num] CHIPS!";
	/// <summary>
	/// Chip and gold bar rewards use separate success texts, both filled through [num].
	/// </summary>
	public const string AD_REWARD_TITLE_SUCCESS_GEM = "You have earned [num] Gold Bars!";
	public const string AD_REWARD_TITLE_FAILED = "Get Reward Failed!";
	public const string AD_REWARD_GETMORE ="For watching a video!";
	
	public const string AD_REWARD_RESULT_FAILED_OWNED = "Item has owned.";
	public const string AD_REWARD_RESULT_FAILED_BAD_DATA = "Request is invalid.";
	public const string AD_REWARD_RESULT_FAILED_INVALID = "Request is invalid.";

	//Ad perpare
	public const string AD_PERPARE_VIDEO_TITLE = "WATCH A VIDEO";
	public const string AD_PERPARE_VIDEO_DSP = "Looking for videos.\nPlease wait...";

	public const string AD_GET_VIDEO_FAILED_TITLE = "VIDEO UNAVAILABLE";
	public const string AD_GET_VIDEO_FAILED_DSP = "Sorry, there aren't any videos available right now. Please try again later.";

	/// <summary>
	/// Must stay identical to the token inside the templates above, or replacing it finds nothing
	/// and "[num]" shows literally.
	/// </summary>
	public const string REPLASE_NUM = "[num]";

	public const string CAN_BUY_IN_PLAYING = "You can purchase CHIPS or GOLD BARS after the game.";
	public const string CANNOT_WATCHVIDEO_IN_PLAYING = "You can watch video after the game.";

	public const string PVP_BACK_BONUS_DSP = "It is sorry for the excepted interruption.";

	public const string PACK_REWARD_DLG_DSP = "You received the rewards";

	//CUEBOX
	public const string CUEBOX_DSP = "Guaranteed a [ffcc33]CUE PIECE[-] in every [ffcc33]CUE BOX[-]! Unlock all 4 pieces to collect a Cue";
	/// <summary>
	/// Here [num] sits inside a colour pair: 2000 yields "Up to [ffcc33]2000[-] Chips", and the
	/// tags stay in the string.
	/// </summary>
	public const string CUEBOX_MAX_CHIP = "Up to [ffcc33][num][-] Chips";
	/// <summary>
	/// Ends with "win a", so it reads as a full sentence only when further text follows it.
	/// </summary>
	public const string CUEBOX_PROB_SPIN = "and [num]% to win a";
}
