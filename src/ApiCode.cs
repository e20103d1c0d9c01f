/*
 * Holds the integer message codes as compile-time constants, so each message kind is identified by
 * a fixed number. Most names come in REQUEST/RESPONSE pairs, and the pair values follow offsets
 * that depend on the request's range. The offset is plus 100 for codes 1 to 23, plus 270 for 30 to
 * 39, and plus 300 from 40 onward. A few codes, such as the tournament, notice, kick-off and
 * replay-related ones, stand outside that scheme. No two constants share a value, so a code maps
 * back to exactly one name.
 */
using UnityEngine;

/// <summary>
/// Only const int members and no instance state, so everything is read as ApiCode.NAME and inlined
/// into callers at compile time; changing a value therefore needs every referencing assembly
/// rebuilt.
/// </summary>
public class ApiCode
{
	/// <summary>
	/// Sits far below every real code, including the negative connection code, so it cannot collide
	/// with any message number defined here.
	/// </summary>
	public const int API_CODE_NONE = -100000;				//默认的网络消息
	/// <summary>
	/// The only negative message code besides the default, which keeps it distinct from every
	/// positive request and response number.
	/// </summary>
	public const int API_LOST_CONNECTION = -1;				//连接中断
	/// <summary>
	/// Codes 1 to 20 pair with responses 101 to 120 by adding 100, for example API_MATCH_REQUEST 2
	/// with API_MATCH_RESPONSE 102.
	/// </summary>
	public const int API_LOGIN_REQUEST = 1;					//login
	public const int API_MATCH_REQUEST = 2;
	public const int API_PVP_REQUEST = 3;						//进入 pvp界面
	public const int API_LEAVE_ROOM_REQUEST = 4;				//离开房间
	public const int API_WIN_REQUEST  = 5;					//胜利结算
	public const int API_EXCHANGE_TURN_REQUEST  = 6;
	public const int API_REMATCH_REQUEST = 7;					//再次请求匹配
	public const int API_ACCEPT_REQUEST  = 8;
	public const int API_CAMP_REQUEST = 9;					//pvp 告诉服务器选择的阵营
	public const int API_SHOOT_REQUEST = 10;					//进行一次击球
	public const int API_MATCH_QUIT_REQUEST = 11;				//退出匹配
	public const int API_BUY_ITEM_REQUEST = 12;				//购买商品
	public const int API_CHANGE_ICON_REQUEST = 13;
	public const int API_CHANGE_CUE_REQUEST = 14;
	public const int API_CHANGE_USER_NAME_REQUEST = 15;		//更改用户名
	public const int API_COLLECT_MONEY_REQUEST = 16;			//领取大厅救济金
	public const int API_BUY_STICK_REQUEST = 17;
	public const int API_CHAT_REQUEST = 18;					//聊天
	public const int API_SYNC_REQUEST = 19;					//同步
	public const int API_NEWROUNDSTART_REQUSET = 20;			//开始
	/// <summary>
	/// Follows the plus-100 rule, pairing 23 with API_HEART_BEAT_RESPONSE 123; codes 21 and 22 are
	/// not defined here.
	/// </summary>
	public const int API_HEART_BEAT_REQUEST = 23;			//心跳
	
	/// <summary>
	/// Codes 30 to 39 pair with 300 to 309, an offset of 270, so API_RANK_REQUEST 38 matches
	/// API_RANK_RESPONSE 308.
	/// </summary>
	public const int API_GET_PLAYER_DATA_REQUEST = 30;		//拿用户数据
	public const int API_ONLINE_REQUEST = 31;					//登入
	public const int API_OPPO_NETSTATE_REQUEST = 32;
	public const int API_UPLOAD_TASK_DATA_REQEUST = 33;		//上传任务
	public const int API_GET_TASK_REWARD_REQEUST  = 34;		//获取任务奖励
	public const int API_OPEN_BOX_REQUEST = 35;				//开宝箱
	public const int API_COMPOSE_CUE_REQUEST = 36;			//合成球杆
	public const int API_SPIN_REQUEST = 37;					//转轮
	public const int API_RANK_REQUEST = 38;					//拿排行榜
	public const int API_GET_WEEK_RANK_REWARD_REQUEST = 39;	//拿每周结算奖励
	/// <summary>
	/// From 40 onward the offset becomes 300, so this code matches API_GET_REWARD_RESPONSE 340 and
	/// the block runs through 57 and 357.
	/// </summary>
	public const int API_GET_REWARD_REQUEST = 40;				//领取补助
	public const int API_FACEBOOK_LINK_REQUEST = 41;			//绑定facebook账号
	public const int API_FACEBOOK_UNLINK_REQUEST = 42;		//解除绑定facebook账号
	public const int API_FACEBOOK_AUTH_REQUEST = 43;			//自动登入
	public const int API_CUE_CHARGE_REQUEST =  44;			//充能
	public const int API_LIMITED_TIME_RESTART_REQUEST = 45;	//开启限时活动
	public const int API_CHANGE_TABLE_REQUEST = 46;			//更换台球桌
	public const int API_GET_ROOM_MGR_STATE_REQUEST = 47;		//获取房间管理状态
	public const int API_UPDATE_IP_REQUEST = 48;				//更新IP
	public const int API_SPIN_CHANGE_BET_REQUEST = 49;		//更改轮盘赌注
	public const int API_SPIN_GET_BONUS_REQUEST = 50;
	public const int API_SUPPORT_REQUEST = 51;
	public const int API_PROMOTION_REQUEST = 52;
	public const int API_COM_UPDATE_REQUEST = 53;
	public const int API_QUIT_ROOM_REQUEST = 54;				//离开房间
	public const int API_LOGIN_SUCESS_REQUEST = 55;			//再次登入
	public const int API_GET_MAILS_REQUEST = 56;				//获取新消息
	public const int API_HANDLE_MAILS_REQUEST = 57;			//处理消息
	/// <summary>
	/// These two responses are declared beside their requests instead of in the response block, but
	/// they keep the plus-300 rule (56 to 356, 57 to 357).
	/// </summary>
	public const int API_GET_MAILS_RESPONSE = 356;
	public const int API_HANDLE_MAILS_RESPONSE = 357;

	/// <summary>
	/// The friend codes 60 to 68 match 360 to 368, again an offset of 300.
	/// </summary>
	public const int API_GET_FRIENDS_REQUEST = 60;			//获取好友
	public const int API_HANDLE_FRIENDS_REQUEST = 61;		//处理好友 邀请匹配
	public const int API_UPDATE_FRIEND_INFO_REQUEST = 62;	//更新好友列表信息
	public const int API_GET_FRIENDS_CHAT_MESSAGE_REQUEST = 63;//获取好友聊天内容
	public const int API_FRIEND_CHAT_REQUEST = 64;			//发送聊天内容
    public const int API_FRIEND_MATCH_REQUEST = 65;          //好友匹配
	public const int API_SEARCH_FRIENDS_REQUEST = 66;		//搜索玩家名称
	public const int API_GET_FRIEND_ADD_REQUESTS_REQUEST = 67;		//获取好友请求列表
	public const int API_HANDLE_FRIEND_ADD_REQUESTS_REQUEST = 68;	//处理好友请求列表
	
	public const int API_GET_FRIENDS_RESPONSE	= 360;
	public const int API_HANDLE_FRIENDS_RESPONSE = 361;
    public const int API_UPDATE_FRIEND_INFO_RESPONSE = 362;
	public const int API_GET_FRIENDS_CHAT_MESSAGE_RESPONSE = 363;
    public const int API_FRIEND_CHAT_RESPONSE = 364;
	public const int API_FRIEND_MATCH_RESPONSE = 365;
	public const int API_SEARCH_FRIENDS_RESPONSE = 366;
	public const int API_GET_FRIEND_ADD_REQUESTS_RESPONSE = 367;
	public const int API_HANDLE_FRIEND_ADD_REQUESTS_RESPONSE = 368;

	/// <summary>
	/// Declared with its response directly below, following the same plus-300 pairing as the friend
	/// codes.
	/// </summary>
	public const int API_COM_THIRD_LINK_REQUEST = 69;		//绑定第三方账号
	public const int API_COM_THIRD_LINK_RESPONSE = 369;	//绑定第三方账号

	/********************活动相关******************/
	public const int API_GET_ACTIVITY_REQUEST = 70;		//获取活动
	/// <summary>
	/// The activity codes 70 to 79 map to 370 to 379 through the same offset, with each response
	/// declared next to or just after its request.
	/// </summary>
	public const int API_HANDLE_ACTIVITY_CONTENT_REQUEST = 71;//处理活动内容(login...)
	public const int API_HANDLE_ACTIVITY_EXCHANGE_REQUEST = 72;	//处理活动兑换物品
	
	public const int API_GET_ACTIVITY_RESPONSE = 370;		//获取活动
	public const int API_HANDLE_ACTIVITY_CONTENT_RESPONSE = 371;//处理活动内容(login...)
    public const int API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE = 372;	//处理活动兑换物品
	
	public const int API_GET_HAMPER_REQUEST = 73;			//获取优惠礼包
	public const int API_HANDLE_HAMPER_REQUEST = 74;		//处理优惠礼包
	
    /***** 响 应 ******/
	public const int API_GET_HAMPER_RESPONSE = 373;		//获取优惠礼包
    public const int API_HANDLE_HAMPER_RESPONSE = 374;		//优惠礼包处理

	public const int API_OPEN_ACTIVITY_BOX_REQUEST = 75;	//开宝箱
	public const int API_OPEN_ACTIVITY_BOX_RESPONSE = 375;	//开宝箱

	public const int API_ACTIVITY_GOODS_DEAL_REQEUST = 76;  //领取商品
	public const int API_ACTIVITY_GOODS_DEAL_RESPONSE = 376;//领取商品
    
    public const int API_HANDLE_COM_ACT_SHOW_DATA_REQUEST = 77;  //处理综合活动
	public const int API_HANDLE_COM_ACT_SHOW_DATA_RESPONSE = 377;  //处理综合活动
    
    public const int API_REFRESH_COM_DAILY_ACT_CONTENT_REQUEST = 78;  //更新每日豪礼活动
	public const int API_REFRESH_COM_DAILY_ACT_CONTENT_RESPONSE = 378;  //更新每日豪礼活动

	public const int API_UPGRADE_CUE_REQUEST = 79;  //球杆升级
	public const int API_UPGRADE_CUE_RESPONSE = 379;  //球杆升级

	/// <summary>
	/// This block holds the responses for requests 1 to 20; the offset of 100 separates them from
	/// the 300-range replies.
	/// </summary>
	public const int API_LOGIN_RESPONSE = 101;
	public const int API_MATCH_RESPONSE = 102;
	public const int API_PVP_RESPONSE = 103;
	public const int API_LEAVE_ROOM_RESPONSE = 104;
	public const int API_WIN_RESPONSE = 105;
	public const int API_EXCHANGE_TURN_RESPONSE = 106;
	public const int API_REMATCH_RESPONSE = 107;
	public const int API_ACCEPT_RESPONSE = 108;
	public const int API_CAMP_RESPONSE = 109;
	public const int API_SHOOT_RESPONSE = 110;
	public const int API_MATCH_QUIT_RESPONSE = 111;
	public const int API_BUY_ITEM_RESPONSE = 112;
	public const int API_CHANGE_ICON_RESPONSE = 113;
	public const int API_CHANGE_CUE_RESPONSE = 114;
	public const int API_CHANGE_USER_NAME_RESPONSE = 115;
	public const int API_COLLECT_MONEY_RESPONSE = 116;
	public const int API_BUY_STICK_RESPONSE = 117;
	public const int API_CHAT_RESPONSE = 118;
	public const int API_SYNC_RESPONSE = 119;
	public const int API_NEWROUNDSTART_RESPONSE = 120;
    /***************锦标赛***********************/
    public const int API_TOUR_STATE_RESPONSE = 220;			//锦标赛参赛消息
    public const int API_TOUR_WIN_RESPONSE = 221;				//锦标赛胜利
    public const int API_TOUR_Join_RESPONSE = 222;			//报名信息
    public const int API_TOUR_LEAVE_RESPOSNE = 223;
	/// <summary>
	/// Pairs with request 30; values 300 to 309 are the only responses using the 270 offset.
	/// </summary>
	public const int API_GET_PLAYER_DATA_RESPONSE = 300;
	public const int API_ONLINE_RESPONSE = 301;
	public const int API_OPPO_NETSTATE_RESPONSE = 302;
	public const int API_UPLOAD_TASK_DATA_RESPONSE = 303;
	public const int API_GET_TASK_REWARD_RESPONSE = 304;
	public const int API_OPEN_BOX_RESPONSE = 305;
	public const int API_COMPOSE_CUE_RESPONSE = 306;
	public const int API_SPIN_RESPONSE = 307;
	public const int API_RANK_RESPONSE = 308;
	public const int API_GET_WEEK_RANK_REWARD_RESPONSE = 309;
	public const int API_GET_REWARD_RESPONSE = 340;
	public const int API_FACEBOOK_LINK_RESPONSE = 341;
	public const int API_FACEBOOK_UNLINK_RESPONSE = 342;
	public const int API_FACEBOOK_AUTH_RESPONSE = 343;
	public const int API_CUE_CHARGE_RESPONSE = 344;
	public const int API_LIMITED_TIME_RESTART_RESPONSE = 345;
	public const int API_CHANGE_TABLE_RESPONSE = 346;
	public const int API_GET_ROOM_MGR_STATE_RESPONSE = 347;
	public const int API_UPDATE_IP_RESPONSE = 348;
	public const int API_SPIN_CHANGE_BET_RESPONSE = 349;
	public const int API_SPIN_GET_BONUS_RESPONSE = 350;
	public const int API_SUPPORT_RESPONSE = 351;
	public const int API_PROMOTION_RESPONSE = 352;
	public const int API_COM_UPDATE_RESPONSE = 353;
	public const int API_QUIT_ROOM_RESPONSE = 354;
	/// <summary>
	/// With 355, the plus-300 run from 340 is continuous up to this code.
	/// </summary>
	public const int API_LOGIN_SUCESS_RESPONSE = 355;			//游戏服登入成功回执

	public const int API_HEART_BEAT_RESPONSE = 123;			//心跳
	/// <summary>
	/// 401 has no request partner, and its value sits outside both the 100 and 300 response ranges.
	/// </summary>
	public const int API_KICKOFF_RESPONSE = 401;				//踢下线
    /// <summary>
    /// A request numbered 500 sits among the 500-range response codes 501 to 504 and has no paired
    /// response here.
    /// </summary>
    public const int API_LOGIN_CONFIRM_REQUEST = 500;       //login confirm请求
    public const int API_NOTICE_RESPONSE = 501;             //公告
    public const int API_NEW_MAILS_RESPONSE = 502;          //邮件
    public const int API_FRIEND_STATE_UPDATE_RESPONSE = 503; //好友状态更新
    public const int API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE = 504; //处理好友请求的请求者返回结果


    /// <summary>
    /// Codes 80 to 87 keep the plus-300 pairing, though they are declared out of numeric order (80,
    /// 82, 81, 83).
    /// </summary>
    public const int API_CHECK_ACCOUNT_FREEZE_REQUEST = 80;		//检查账户冻结
	public const int API_CHECK_ACCOUNT_FREEZE_RESPONSE = 380;	//检查账户冻结
    public const int API_GET_CREDIT_REQUEST = 82;				//拿信用
    public const int API_GET_CREDIT_RESPONSE = 382;				//拿信用

    public const int API_EVALUATE_PLAYER_REQUEST = 81;			//评估玩家
    public const int API_EVALUATE_PLAYER_RESPONSE = 381;

	public const int API_GET_PIGGY_STATE_REQUEST = 83;			//拿限时数据
    public const int API_GET_PIGGY_STATE_RESPONSE = 383;

    public const int API_NEW_SHOOT_REQUEST = 84;				//开始击球
    public const int API_NEW_SHOOT_RESPONSE = 384;				//通告击球

	/// <summary>
	/// 2384 is kept distinct from API_NEW_SHOOT_RESPONSE 384, so the two can be told apart by value
	/// while sharing the trailing digits.
	/// </summary>
	public const int API_PVP_NEW_SHOOT_RESPONSE = 2384;				//PVP通告击球
    
    public const int API_WAIT_OPPO_REQUEST = 85;				//等对方
    public const int API_WAIT_OPPO_RESPONSE = 385;				//通告

	public const int API_ROUND_PREPARE_REQUEST = 86;			//回合准备
    public const int API_ROUND_PREPARE_RESPONSE = 386;			//回合准备通告

	public const int API_ROUND_RESULT_REQUEST = 87;			//回合结束
    public const int API_ROUND_RESULT_RESPONSE = 387;			//回合通告

	/// <summary>
	/// 388 to 390 have no matching requests 88 to 90 in this class.
	/// </summary>
	public const int API_NEW_MATCH_RESPONSE = 388;				//new match game
	public const int API_FREE_BALL_MOVE_RESPONSE = 389;		//free ball move
	public const int API_ENFORCE_GAME_OVER_RESPONSE = 390;		//enforce game over

    /// <summary>
    /// Pairs with 391 by the plus-300 rule.
    /// </summary>
    public const int API_MATCH_CONFIRM_REQUEST = 91;          //结果确认
    public const int API_MATCH_CONFIRM_RESPONSE = 391;        //结果确认

    /// <summary>
    /// No 392 response is declared for this request, and 393 has no 93 request, so these two do not
    /// form a pair despite sitting together.
    /// </summary>
    public const int API_UPDATE_SETTING_REQUEST = 92;           //游戏设置
    public const int API_ENFORCE_EXIT_GAME_RESPONSE = 393;      //强制退出

    /// <summary>
    /// Has no matching 394 response constant.
    /// </summary>
    public const int API_VIP_TRANSFER_SHOWN_REQUEST = 94;   //VIP转换浮点

    /************************录像*********************/
    public const int API_GET_VIDEODATA_REQEUST = 95;        //获取录像数据
	/// <summary>
	/// Pairs with request 95 by adding 300, and is the highest code in the plus-300 range.
	/// </summary>
	public const int API_GET_VIDEODATA_RESPONSE = 395;      //获取录像数据
}
