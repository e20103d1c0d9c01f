using System;
using System.Collections.Generic;
using UnityEngine;
using Google.ProtocolBuffers;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;

/// <summary>
/// The game's network API over NetManager. Connect, then Login; while connected a heartbeat goes
/// out every Var.TIME_HEAR_BEAT_SOCKET ms. Each request method sends its message. Each frame the
/// replies that came in are handed out on the main thread, by api: to the request that waits for
/// it (Send with a handler), and to the handlers listed in InitHandlers.
/// </summary>
public class NetMgr : MonoBehaviour, TcpCallBack
{
    static NetMgr g_Instance;

    public static NetMgr Instance()
    {
        if (!g_Instance)
        {
            g_Instance = new GameObject("NetMgr").AddComponent<NetMgr>();
            DontDestroyOnLoad(g_Instance.gameObject);
        }
        return g_Instance;
    }

    /// <summary>
    /// Raised by a successful BUY_ITEM reply with the item's type and id.
    /// </summary>
    public event Action<int, int> onPurchased;

    NetQualityMgrByHeartbeat m_NetQualityMgr = new NetQualityMgrByHeartbeat();
    public NetQualityMgrByHeartbeat M_NetQualityMgr
    {
        get { return m_NetQualityMgr; }
    }

    long transaction_id = 0;
    float beatTime = 0;

    /// <summary>
    /// Requests whose reply a handler waits for, oldest first.
    /// </summary>
    List<TRequestMessage> waiting = new List<TRequestMessage>();

    void Awake()
    {
        InitHandlers();
    }

    /// <summary>
    /// Reply (or push) api -> decode -> handler.
    /// </summary>
    void InitHandlers()
    {
        On<byte[]>(ApiCode.API_LOST_CONNECTION, Raw, OnResponse_LostConnection);
        On<byte[]>(ApiCode.API_HEART_BEAT_RESPONSE, Raw, delegate { m_NetQualityMgr.OnHeartbeatReceived(); });
        On<CCGetHamperResponse>(ApiCode.API_GET_HAMPER_RESPONSE, CCGetHamperResponse.ParseFrom, delegate(CCGetHamperResponse res)
        {
            ModuleManager.Instance.SendMessage(res.ActivityId == 0 ? ModuleDef.HamperModule : ModuleDef.FestivalModule, "OnResponseGetHamper", res);
        });
        On<CCHandleHamperResponse>(ApiCode.API_HANDLE_HAMPER_RESPONSE, CCHandleHamperResponse.ParseFrom, delegate(CCHandleHamperResponse res)
        {
            ModuleManager.Instance.SendMessage(res.ActivityId == 0 ? ModuleDef.HamperModule : ModuleDef.FestivalModule, "OnResponseHandleHamper", res);
        });
        On<CCBuyItemResponse>(ApiCode.API_BUY_ITEM_RESPONSE, CCBuyItemResponse.ParseFrom, OnResponse_BuyItem);
        On<CCPlayer>(ApiCode.API_GET_PLAYER_DATA_RESPONSE, CCPlayer.ParseFrom, OnResponse_PlayerData);
        On<CCPromotionResponse>(ApiCode.API_PROMOTION_RESPONSE, CCPromotionResponse.ParseFrom, delegate(CCPromotionResponse res)
        {
            UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.PromotionPanelCtr.OnResponse(res);
        });
        On<CCGetTaskRewardResponse>(ApiCode.API_GET_TASK_REWARD_RESPONSE, CCGetTaskRewardResponse.ParseFrom, delegate(CCGetTaskRewardResponse res)
        {
            OperationDlg().OnResponse_GetReward(res);
        });
        On<CCGetRewardResponse>(ApiCode.API_GET_REWARD_RESPONSE, CCGetRewardResponse.ParseFrom, OnResponse_GetReward);
        On<CCOpenBoxResponse>(ApiCode.API_OPEN_BOX_RESPONSE, CCOpenBoxResponse.ParseFrom, delegate(CCOpenBoxResponse res)
        {
            OperationDlg().OnResponse_OpenBox(res);
        });
        On<CCComposeCueResponse>(ApiCode.API_COMPOSE_CUE_RESPONSE, CCComposeCueResponse.ParseFrom, delegate(CCComposeCueResponse res)
        {
            OperationDlg().OnResponse_ComposeCue(res);
        });
        On<CCCueChargeResponse>(ApiCode.API_CUE_CHARGE_RESPONSE, CCCueChargeResponse.ParseFrom, delegate(CCCueChargeResponse res)
        {
            OperationDlg().OnResponse_CueCharge(res);
        });
        On<CCFacebookLinkResponse>(ApiCode.API_FACEBOOK_LINK_RESPONSE, CCFacebookLinkResponse.ParseFrom, delegate(CCFacebookLinkResponse res)
        {
            OperationDlg().OnResponse_FacebookLink(res);
        });
        On<CCFacebookUnlinkResponse>(ApiCode.API_FACEBOOK_UNLINK_RESPONSE, CCFacebookUnlinkResponse.ParseFrom, delegate(CCFacebookUnlinkResponse res)
        {
            OperationDlg().OnResponse_FacebookUnlink(res);
        });
        On<CCHandleFriendsResponse>(ApiCode.API_GET_FRIENDS_RESPONSE, CCHandleFriendsResponse.ParseFrom, delegate(CCHandleFriendsResponse res)
        {
            UIMgr2D.Instance().FriendDlgCtr.OnResponse_GetFriends(res);
        });
        On<CCHandleFriendsResponse>(ApiCode.API_HANDLE_FRIENDS_RESPONSE, CCHandleFriendsResponse.ParseFrom, delegate(CCHandleFriendsResponse res)
        {
            UIMgr2D.Instance().dlgPanelCtr.removeFriendDlgCtr.OnResponseRemoveFriend(res);
            UIMgr2D.Instance().FriendDlgCtr.OnResponse_RemoveFriends(res);
        });
        On<CCFriendAddRequestsResultResponse>(ApiCode.API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE, CCFriendAddRequestsResultResponse.ParseFrom, delegate(CCFriendAddRequestsResultResponse res)
        {
            UIMgr2D.Instance().dlgPanelCtr.friendAddResultDlgCtr.OnReceiveAddFriendResultResponse(res);
        });
        On<CCHandleActivityContentResponse>(ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE, CCHandleActivityContentResponse.ParseFrom, delegate(CCHandleActivityContentResponse res)
        {
            ModuleManager.Instance.SendMessage(ModuleDef.MidsummerModule, "OnResponse_ActivityContent", res);
        });
        On<CCHandleActivityContentResponse>(ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE, CCHandleActivityContentResponse.ParseFrom, delegate(CCHandleActivityContentResponse res)
        {
            ModuleManager.Instance.SendMessage(ModuleDef.EventModule, "OnResponse_ActivityContent", res);
        });
        On<CCHandleActivityContentResponse>(ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE, CCHandleActivityContentResponse.ParseFrom, delegate(CCHandleActivityContentResponse res)
        {
            ModuleManager.Instance.SendMessage(ModuleDef.FestivalModule, "OnResponse_ActivityContent", res);
        });
        On<CCHandleActivityExchangeResponse>(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE, CCHandleActivityExchangeResponse.ParseFrom, delegate(CCHandleActivityExchangeResponse res)
        {
            ModuleManager.Instance.SendMessage(ModuleDef.MidsummerModule, "OnResponse_ActivityExchange", res);
        });
        On<CCHandleActivityExchangeResponse>(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE, CCHandleActivityExchangeResponse.ParseFrom, delegate(CCHandleActivityExchangeResponse res)
        {
            ModuleManager.Instance.SendMessage(ModuleDef.FestivalModule, "OnResponse_ActivityExchange", res);
        });
        On<CCActivityGoodsDealResponse>(ApiCode.API_ACTIVITY_GOODS_DEAL_RESPONSE, CCActivityGoodsDealResponse.ParseFrom, delegate(CCActivityGoodsDealResponse res)
        {
            ModuleManager.Instance.SendMessage(ModuleDef.FestivalModule, "OnResponse_ActivityGoodsDeal", res);
        });
        On<CCGetWeekRankRewardResponse>(ApiCode.API_GET_WEEK_RANK_REWARD_RESPONSE, CCGetWeekRankRewardResponse.ParseFrom, delegate(CCGetWeekRankRewardResponse res)
        {
            OperationDlg().OnResponse_GetWeekRankReward(res);
        });
        On<CCSpinResponse>(ApiCode.API_SPIN_RESPONSE, CCSpinResponse.ParseFrom, OnResponse_Spin);
        On<CCSpinGetBonusResponse>(ApiCode.API_SPIN_GET_BONUS_RESPONSE, CCSpinGetBonusResponse.ParseFrom, delegate(CCSpinGetBonusResponse res)
        {
            SlotCtr.Instance.slotGroupCtrEx.OnResponse_Collect(res);
        });
        On<CCNewMatchResponse>(ApiCode.API_NEW_MATCH_RESPONSE, CCNewMatchResponse.ParseFrom, delegate(CCNewMatchResponse res)
        {
            UIMgr2D.Instance().menuPanelCtr.OnResponse_NewMatch(res);
        });
        On<CCShootStatus>(ApiCode.API_PVP_NEW_SHOOT_RESPONSE, CCShootStatus.ParseFrom, delegate(CCShootStatus res)
        {
            GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnNetMessage(res);
        });
        On<CCRoundResultStatus>(ApiCode.API_ROUND_RESULT_RESPONSE, CCRoundResultStatus.ParseFrom, delegate(CCRoundResultStatus res)
        {
            GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnNetMessage(res);
        });
        On<CCEnforceGameOverResponse>(ApiCode.API_ENFORCE_GAME_OVER_RESPONSE, CCEnforceGameOverResponse.ParseFrom, delegate(CCEnforceGameOverResponse res)
        {
            GameMgr.Instance().M_PlaySceneCtr.poolCtr.OnEnforceGameOver(res.Des);
        });
        On<CCChatRequest>(ApiCode.API_CHAT_RESPONSE, CCChatRequest.ParseFrom, delegate(CCChatRequest res)
        {
            UIMgr2D.Instance().playPanelCtr.roleGroupCtr.playRole2Ctr.Chat(res.Id, res.PackId);
        });
        On<CCTourRoomStateResponse>(ApiCode.API_TOUR_STATE_RESPONSE, CCTourRoomStateResponse.ParseFrom, delegate(CCTourRoomStateResponse res)
        {
            GameData.Instance().netData.tourData.Update(res);
        });
        On<CCSpinChangeBetResponse>(ApiCode.API_SPIN_CHANGE_BET_RESPONSE, CCSpinChangeBetResponse.ParseFrom, delegate(CCSpinChangeBetResponse res)
        {
            SlotCtr.Instance.slotGroupCtrEx.slotAwardBooster.OnResponse(res);
        });
    }

    public void On<T>(int api, Func<byte[], T> parse, Action<T> handler)
    {
        NetManager.getInstance().addRecvMsgListener(new ReplyListener<T>(api, parse, handler));
    }

    static byte[] Raw(byte[] data)
    {
        return data;
    }

    /// <summary>
    /// The reply api of a request, as ApiCode pairs them: +100 below 30, +270 for 30 to 39, +300
    /// from 40.
    /// </summary>
    public static int ReplyApi(int api)
    {
        if (api < 30) return api + 100;
        if (api < 40) return api + 270;
        return api + 300;
    }

    //========================

    public bool Connect()
    {
        if (IsConnected())
        {
            return true;
        }
        NetManager net = NetManager.getInstance();
        net.setCallBackListener(this);
        bool ok = net.Connect();
        if (ok)
        {
            beatTime = Time.realtimeSinceStartup;
            m_NetQualityMgr.Reset();
        }
        return ok;
    }

    public bool IsConnected()
    {
        return NetManager.getInstance().getStatus();
    }

    /// <summary>
    /// Logs in with the guest or Facebook player info. On success the info takes the id and token
    /// the server gives; callBack gets the reply either way.
    /// </summary>
    public void Login(PlayerBasicInfo info, Action<CCLoginResponse> callBack)
    {
        CCLoginRequest.Builder builder = CCLoginRequest.CreateBuilder().SetId(info.Id ?? "").SetToken(info.Token ?? "");
        FacebookPlayerInfo facebook = info as FacebookPlayerInfo;
        if (facebook != null)
        {
            builder.SetFacebookId(facebook.FacebookId ?? "").SetFacebookToken(facebook.FacebookToken ?? "");
        }
        Send<CCLoginResponse>(ApiCode.API_LOGIN_REQUEST, builder.Build(), CCLoginResponse.ParseFrom, delegate(CCLoginResponse res)
        {
            if (res.Result == 0)
            {
                info.Update(res.Id, res.Token);
            }
            if (callBack != null) callBack(res);
        });
    }

    /// <summary>
    /// Sends a request (body null for none); a listener, if given, waits for its reply.
    /// </summary>
    public void Send(int api, IMessageLite body, SocketCallBack listener = null)
    {
        TRequestMessage msg = new TRequestMessage();
        msg.api = api;
        msg.transaction_id = ++transaction_id;
        msg.request = body == null ? new byte[0] : body.ToByteArray();
        msg.call_back_listener = listener;
        if (listener != null)
        {
            waiting.Add(msg);
        }
        NetManager.getInstance().send(msg);
    }

    /// <summary>
    /// Sends a request; its reply (ReplyApi) is decoded with parse and handed to handler.
    /// </summary>
    public void Send<T>(int api, IMessageLite body, Func<byte[], T> parse, Action<T> handler)
    {
        Send(api, body, new ReplyListener<T>(ReplyApi(api), parse, handler));
    }

    //========================

    void Update()
    {
        TResponseMessage msg;
        while ((msg = NetManager.getInstance().On_Message()) != null)
        {
            onMessageReceived(msg.api, msg.content);
        }

        if (Time.realtimeSinceStartup - beatTime >= Var.TIME_HEAR_BEAT_SOCKET / 1000f)
        {
            HeartBeat();
        }
    }

    /// <summary>
    /// A beat that cannot go out counts as unanswered.
    /// </summary>
    void HeartBeat()
    {
        beatTime = Time.realtimeSinceStartup;
        m_NetQualityMgr.OnHeartbeatSent();
        if (IsConnected())
        {
            Send(ApiCode.API_HEART_BEAT_REQUEST, null);
        }
    }

    /// <summary>
    /// Hands a reply out on the main thread: first to the oldest request waiting for its api,
    /// then to the listeners of InitHandlers.
    /// </summary>
    public void onMessageReceived(int api, byte[] data)
    {
        TResponseMessage resp = new TResponseMessage(api, data);
        bool handled = false;
        for (int i = 0; i < waiting.Count; i++)
        {
            if (waiting[i].call_back_listener.accept(api))
            {
                TRequestMessage req = waiting[i];
                waiting.RemoveAt(i);
                req.callBack(resp);
                handled = true;
                break;
            }
        }
        foreach (SocketCallBack listener in new List<SocketCallBack>(NetManager.getInstance().getRecvListeners().Keys))
        {
            if (listener.accept(api))
            {
                listener.socketCallBack(null, resp);
                handled = true;
            }
        }
        if (!handled)
        {
            Debug.LogWarning("[NetMgr] no handler for api " + api);
        }
    }

    /// <summary>
    /// Called by NetConnect when it closes with notice, on the thread that found the loss; the api
    /// -1 reply that follows is handled on the main thread.
    /// </summary>
    public void onConnectionLost()
    {
        Debug.LogWarning("[NetMgr] connection lost");
    }

    void OnResponse_LostConnection(byte[] data)
    {
        // No reply will come for what was waiting.
        waiting.Clear();
        // Plays on offline, as after a failed login: the menu shows the connect button.
        GameData.Instance().netData.playOnOffline = true;
        if (UIMgr2D.Instance()) UIMgr2D.Instance().UpdateUI_Out();
    }

    static OperationResponseDlgCtr OperationDlg()
    {
        return UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr;
    }

    /// <summary>
    /// The player's coins, gems and free spins, sent by the server when they change, with the VIP
    /// data and the level (a higher level is a level-up).
    /// </summary>
    void OnResponse_PlayerData(CCPlayer player)
    {
        PlayerData playerData = GameData.Instance().playerData;
        if (player.HasCoin) playerData.coin = player.Coin;
        if (player.HasGem) playerData.gem = player.Gem;
        if (player.HasVipData)
        {
            playerData.VipData.Update(player.VipData);
            if (GlobalEvent.onUpdateVipData != null) GlobalEvent.onUpdateVipData();
        }
        if (player.HasLv && player.Lv > playerData.lv)
        {
            playerData.lv = player.Lv;
            if (GlobalEvent.onLevelUpgraded != null) GlobalEvent.onLevelUpgraded();
            if (UIMgr2D.Instance()) UIMgr2D.Instance().dlgPanelCtr.levelUpDlgCtr.ShowIn();
        }
        if (player.HasAssetData && player.AssetData.HasFreeSpinTimes) GameData.Instance().assetData.freeSpinTimes = player.AssetData.FreeSpinTimes;
        if (UIMgr2D.Instance()) UIMgr2D.Instance().UpdateUI_Out();
    }

    /// <summary>
    /// A purchase's result shows in the operation dialog (opened again if it was closed); a bought
    /// promotion leaves the promotion panel.
    /// </summary>
    void OnResponse_BuyItem(CCBuyItemResponse res)
    {
        OperationDlg().OnResponse_BuyItem(res, true);
        UIMgr2D.Instance().menuPanelCtr.topGroupCtr.PromotBtn.PromotionPanelCtr.ResponseBuying(res);
        if (res.Result != 0)
        {
            return;
        }
        if (onPurchased != null) onPurchased(res.Item.Type, res.Item.Id);
        if (GlobalEvent.onPurchased != null) GlobalEvent.onPurchased(res.Item.Type, res.Item.Id);
    }

    /// <summary>
    /// The hourly or video reward shows in the free bonus dialog, or in the operation dialog when
    /// that one waits for it; the daily bonus's also marks the day taken.
    /// </summary>
    void OnResponse_GetReward(CCGetRewardResponse res)
    {
        UIMgr2D.Instance().dlgPanelCtr.freeBonusDlgCtr.OnResponse_GetFreeReward(res);
        OperationDlg().OnResponse_GetFreeReward(res);
        if (res.Type == Var.REWARD_TYPE_DAILYBOUNS) UIMgr2D.Instance().dlgPanelCtr.dailyBounsDlgCtr.OnResponse_GetReward(res);
    }

    /// <summary>
    /// A spin's result goes to the free wheel (it keeps only its own type) and, when paid, to the
    /// paid wheel.
    /// </summary>
    void OnResponse_Spin(CCSpinResponse res)
    {
        SlotCtr.Instance.slotGroupCtrEx.OnResponse_Spin(res);
        if (res.Type == SlotCtr.Instance.slotGroupPayCtr.SPIN_TYPE) SlotCtr.Instance.slotGroupPayCtr.OnResponse_Spin(res);
    }

    void OnDestroy()
    {
        if (g_Instance == this)
        {
            NetManager.dispose();
        }
    }

    //======================== requests

    public void SpinRequest(int type, int version)
    {
        Send(ApiCode.API_SPIN_REQUEST, CCSpinRequest.CreateBuilder().SetType(type).SetVersion(version).Build());
    }

    public void SpinGetBonusRequest(int type)
    {
        Send(ApiCode.API_SPIN_GET_BONUS_REQUEST, CCSpinGetBonusRequest.CreateBuilder().SetType(type).Build());
    }

    public void ChangeSpinBetRequest(int type, int boostCount)
    {
        Send(ApiCode.API_SPIN_CHANGE_BET_REQUEST, CCSpinChangeBetRequest.CreateBuilder().SetType(type).SetBoostCount(boostCount).Build());
    }

    /// <summary>
    /// An achievement's reward: on success the achievement takes nextState before the operation
    /// dialog shows the reward.
    /// </summary>
    public void GetTaskReward(int id, int num, int nextState, int type)
    {
        Send<CCGetTaskRewardResponse>(ApiCode.API_GET_TASK_REWARD_REQEUST, CCGetTaskRewardRequest.CreateBuilder().SetId(id).SetNum(num).SetNextState(nextState).SetType(type).Build(),
            CCGetTaskRewardResponse.ParseFrom, delegate(CCGetTaskRewardResponse res) { if (res.Result == 0) AchievementMgr.Instance().SetState(id, nextState); });
    }

    public void BuyItem(int id, uint type, int num, string orderId, string productId, string token, string signature)
    {
        Send(ApiCode.API_BUY_ITEM_REQUEST, CCBuyItemRequest.CreateBuilder().SetId(id).SetType((int)type).SetNum(num)
            .SetOrderId(orderId).SetProductId(productId).SetToken(token).SetSignature(signature).Build());
    }

    public void GetPromotionReqeust()
    {
        Send(ApiCode.API_PROMOTION_REQUEST, null);
    }

    public void GetHamperRequest(int type = Var.GET_HAMPER_TYPE_SYNC, int activityId = 0)
    {
        Send(ApiCode.API_GET_HAMPER_REQUEST, CCGetHamperRequest.CreateBuilder().SetType(type).SetActivityId(activityId).Build());
    }

    public void HandleHamperRequest(int type, int activityId = 0, int index = -1)
    {
        Send(ApiCode.API_HANDLE_HAMPER_REQUEST, CCHandleHamperRequest.CreateBuilder().SetType(type).SetActivityId(activityId).SetIndex(index).Build());
    }

    public void HandleActivityExchangeRequest(int activityId, int exchangeId)
    {
        Send(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_REQUEST, CCHandleActivityExchangeRequest.CreateBuilder().SetActivityId(activityId).SetExchangeId(exchangeId).Build());
    }

    public void ActivityGoodsDealRequest(int activityId, ActivityGoodsDealItem[] items)
    {
        CCActivityGoodsDealRequest.Builder builder = CCActivityGoodsDealRequest.CreateBuilder().SetActivityId(activityId);
        for (int i = 0; i < items.Length; i++)
        {
            builder.AddPriceIds(items[i].priceId).AddNums(items[i].num);
        }
        Send(ApiCode.API_ACTIVITY_GOODS_DEAL_REQEUST, builder.Build());
    }

    public void HandleActivityContentRequest(int opeType, int activityType, List<int> ids, List<int> counts)
    {
        CCHandleActivityContentRequest.Builder builder = CCHandleActivityContentRequest.CreateBuilder().SetOpeType(opeType).SetActivityType(activityType);
        for (int i = 0; ids != null && i < ids.Count; i++)
        {
            builder.AddIds(ids[i]);
        }
        for (int i = 0; counts != null && i < counts.Count; i++)
        {
            builder.AddCounts(counts[i]);
        }
        Send(ApiCode.API_HANDLE_ACTIVITY_CONTENT_REQUEST, builder.Build());
    }

    public void HandleFriendsRequest(int type, List<string> userIds)
    {
        CCHandleFriendsRequest.Builder builder = CCHandleFriendsRequest.CreateBuilder().SetType(type);
        for (int i = 0; i < userIds.Count; i++)
        {
            builder.AddUserIds(userIds[i]);
        }
        Send(ApiCode.API_HANDLE_FRIENDS_REQUEST, builder.Build());
    }

    public void GetFriendsRequest()
    {
        Send(ApiCode.API_GET_FRIENDS_REQUEST, null);
    }

    public void ChangeUserNameRequest(string name)
    {
        Send(ApiCode.API_CHANGE_USER_NAME_REQUEST, CCChangeUserNameRequest.CreateBuilder().SetName(name).Build());
    }

    /// <summary>
    /// Links the signed-in Facebook account to the player; the reply shows in the operation dialog
    /// (OnResponse_FacebookLink).
    /// </summary>
    public void FacebookLinkRequest(string facebookId, string facebookToken)
    {
        Send(ApiCode.API_FACEBOOK_LINK_REQUEST, CCFacebookLinkRequest.CreateBuilder().SetFacebookId(facebookId).SetFacebookToken(facebookToken).Build());
    }

    public void FriendMatchRequest_Request(string userId, int modeId)
    {
        Send(ApiCode.API_FRIEND_MATCH_REQUEST, CCFriendMatchRequest.CreateBuilder().SetUserId(userId).SetModeId(modeId).Build());
    }

    public void ChatRequest(int id, int packId)
    {
        Send(ApiCode.API_CHAT_REQUEST, CCChatRequest.CreateBuilder().SetId(id).SetPackId(packId).Build());
    }

    public void GetRewardRequest(int type)
    {
        Send(ApiCode.API_GET_REWARD_REQUEST, CCGetRewardRequest.CreateBuilder().SetRewardType(type).Build());
    }

    public void OpenBoxRequest(int boxId)
    {
        Send(ApiCode.API_OPEN_BOX_REQUEST, CCOpenBoxRequest.CreateBuilder().SetBoxId(boxId).Build());
    }

    public void GetVideoDataRequest()
    {
        Send(ApiCode.API_GET_VIDEODATA_REQEUST, null);
    }

    public void GetPiggyStateRequest(Action<CCGetPiggyStateResponse> callBack)
    {
        Send<CCGetPiggyStateResponse>(ApiCode.API_GET_PIGGY_STATE_REQUEST, null, CCGetPiggyStateResponse.ParseFrom, callBack);
    }

    public void VipDataTransferedShownRequest()
    {
        Send(ApiCode.API_VIP_TRANSFER_SHOWN_REQUEST, null);
    }

    /// <summary>
    /// The weekly leaderboards: the reply goes into GameData's rank data (the prizes taken also into
    /// the player's data), then to callBack.
    /// </summary>
    public void RankRequest(Action<CCRankResponse> callBack)
    {
        Send<CCRankResponse>(ApiCode.API_RANK_REQUEST, null, CCRankResponse.ParseFrom, delegate(CCRankResponse res)
        {
            GameData.Instance().playerData.other_data.prized_state = res.PrizedState;
            GameData.Instance().netData.rankData.Update(res);
            callBack(res);
        });
    }

    public void GetWeekRankRewardRequest(int type)
    {
        Send(ApiCode.API_GET_WEEK_RANK_REWARD_REQUEST, CCGetWeekRankRewardRequest.CreateBuilder().SetType(type).Build());
    }

    /// <summary>
    /// Asks for an online match on a VsMode table (its id); once the server pairs an opponent it
    /// answers with the new match (API_NEW_MATCH_RESPONSE).
    /// </summary>
    public void MatchRequest(int modeId)
    {
        Send(ApiCode.API_MATCH_REQUEST, CCMatchRequest.CreateBuilder().SetModeId(modeId).Build());
    }

    public void MatchQuitRequest()
    {
        Send(ApiCode.API_MATCH_QUIT_REQUEST, null);
    }

    /// <summary>
    /// A shot of a network game; the server passes it on to the opponent (API_PVP_NEW_SHOOT_RESPONSE).
    /// </summary>
    public void NewShootRequest(CCShootStatus shoot)
    {
        Send(ApiCode.API_NEW_SHOOT_REQUEST, shoot);
    }

    /// <summary>
    /// Asks the server to check the shot; its round result (API_ROUND_RESULT_RESPONSE) goes to both
    /// players.
    /// </summary>
    public void RoundResultRequest(CCVerifyRequestStatus request)
    {
        Send(ApiCode.API_ROUND_RESULT_REQUEST, request);
    }

    public void Leave(Leave_IsPlaying isPlaying)
    {
        Send(ApiCode.API_LEAVE_ROOM_REQUEST, CCLeaveRoomRequest.CreateBuilder().SetIsPlaying(isPlaying == Leave_IsPlaying.Yes).Build());
    }
}
