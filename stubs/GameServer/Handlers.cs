// Stand-in for the game server: one handler per request api. Each reads its request, works on the
// state of the player logged in on the connection (and the game's tables) and returns its reply, or
// null for a request that has none.
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenradex.proto;

public static partial class GameServer
{
    static readonly Dictionary<int, Func<byte[], Reply>> handlers = new Dictionary<int, Func<byte[], Reply>>
    {
        { ApiCode.API_LOGIN_REQUEST, Login },
        { ApiCode.API_HEART_BEAT_REQUEST, HeartBeat },
        { ApiCode.API_SPIN_REQUEST, Spin },
        { ApiCode.API_SPIN_GET_BONUS_REQUEST, SpinGetBonus },
        { ApiCode.API_SPIN_CHANGE_BET_REQUEST, ChangeSpinBet },
        { ApiCode.API_GET_TASK_REWARD_REQEUST, GetTaskReward },
        { ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_REQUEST, HandleActivityExchange },
        { ApiCode.API_HANDLE_ACTIVITY_CONTENT_REQUEST, HandleActivityContent },
        { ApiCode.API_GET_HAMPER_REQUEST, GetHamper },
        { ApiCode.API_HANDLE_HAMPER_REQUEST, HandleHamper },
        { ApiCode.API_HANDLE_FRIENDS_REQUEST, HandleFriends },
        { ApiCode.API_GET_FRIENDS_REQUEST, GetFriends },
        { ApiCode.API_FRIEND_MATCH_REQUEST, FriendMatch },
        { ApiCode.API_CHANGE_USER_NAME_REQUEST, ChangeUserName },
        { ApiCode.API_FACEBOOK_LINK_REQUEST, FacebookLink },
        { ApiCode.API_VIP_TRANSFER_SHOWN_REQUEST, VipTransferShown },
        { ApiCode.API_BUY_ITEM_REQUEST, BuyItem },
        { ApiCode.API_PROMOTION_REQUEST, Promotions },
        { ApiCode.API_GET_REWARD_REQUEST, GetReward },
        { ApiCode.API_GET_PIGGY_STATE_REQUEST, GetPiggyState },
        { ApiCode.API_CHAT_REQUEST, Chat },
        { ApiCode.API_RANK_REQUEST, Rank },
        { ApiCode.API_GET_WEEK_RANK_REWARD_REQUEST, GetWeekRankReward },
        { ApiCode.API_ACTIVITY_GOODS_DEAL_REQEUST, ActivityGoodsDeal },
        { ApiCode.API_OPEN_BOX_REQUEST, OpenBox },
        { ApiCode.API_MATCH_REQUEST, Match },
        { ApiCode.API_MATCH_QUIT_REQUEST, MatchQuit },
        { ApiCode.API_NEW_SHOOT_REQUEST, NewShoot },
        { ApiCode.API_ROUND_RESULT_REQUEST, RoundResult },
        { ApiCode.API_LEAVE_ROOM_REQUEST, LeaveRoom },
    };

    /// <summary>
    /// An account's own id and token, or its Facebook id, log in on that account; a guest with no id
    /// yet gets the seed's account the first time (so does the seed's own id, saved from an earlier
    /// run), then a new account made from the seed. The
    /// connection then works on that account; the reply has its id, token, name, level, coins, VIP
    /// data, piggy bank, the free spin prize still waiting (bonus item type 1, its slot and bet) and
    /// the daily bonus's states; a Facebook id is linked to it. Result 1: wrong token; 2: no such
    /// player.
    /// </summary>
    static Reply Login(byte[] body)
    {
        CCLoginRequest req = CCLoginRequest.ParseFrom(body);
        bool facebook = req.FacebookId != "" && req.FacebookId != Var.INVALID_FACEBOOK_ID;
        Player account = accounts.Find(delegate(Player a) { return a.id == req.Id || (facebook && a.facebookId == req.FacebookId); });
        if (account == null && accounts.Count == 0 && req.Id == Player.Load(seedPath).id) account = NewAccount();
        int result = 0;
        if (account != null && req.Id == account.id)
        {
            if (req.Token != account.token) result = 1;
        }
        else if (account == null && req.Id != "" && req.Id != Var.INVALID_UID)
        {
            result = 2;
        }
        CCLoginResponse.Builder res = CCLoginResponse.CreateBuilder().SetResult(result);
        if (result == 0)
        {
            session.player = account ?? NewAccount();
            if (facebook) player.facebookId = req.FacebookId;
            CCOtherData.Builder other = CCOtherData.CreateBuilder();
            foreach (int state in player.dailyBonusStates) other.AddDailyBounsStates(state);
            res.SetId(player.id).SetToken(player.token)
                .SetPlayer(CCPlayer.CreateBuilder().SetName(player.name).SetLv(player.level).SetCoin(player.coins).SetVipData(VipData())
                    .SetLeagueLv(player.leagueLv)
                    .SetOtherData(other.SetPiggyLv(player.piggyLevel).SetPiggyCoin(player.piggyCoins)
                        .SetSpinBonusItemType(player.spinSlot >= 0 ? 1 : 0).SetSpinBonusItemSpinId(Math.Max(player.spinSlot, 0)).SetSpinBet(player.spinBet)
                        .SetWeeklyWinnings(player.weeklyWinnings).SetLastWeeklyWinnings(player.lastWeeklyWinnings).SetPrizedState(player.prizedState).Build()).Build());
        }
        return Answer(ApiCode.API_LOGIN_RESPONSE, res.Build());
    }

    /// <summary>
    /// The seed's account (player.json) for the first guest; for each further one, an account made
    /// from the seed with an id, name and token of its own.
    /// </summary>
    static Player NewAccount()
    {
        Player account = Player.Load(seedPath);
        if (accounts.Count > 0)
        {
            account.id = (long.Parse(account.id) + 100000L * accounts.Count).ToString();
            account.name = "Guest" + account.id;
            account.token = random.Next().ToString("x8");
        }
        accounts.Add(account);
        Console.WriteLine("[GameServer] account " + account.id + " (" + account.name + ")");
        return account;
    }

    static Reply HeartBeat(byte[] body)
    {
        return Answer(ApiCode.API_HEART_BEAT_RESPONSE, null);
    }

    /// <summary>
    /// Type 1 spends a free spin on the Spin table, type 2 spinCostGems gems on SpinPay; the slot
    /// is drawn by the table's m_Probability. A free prize waits for SpinGetBonus (the free wheel
    /// collects it); a paid one is added at once (the paid wheel collects nothing). Result 6: a free
    /// prize is still waiting or the type is unknown; 7: no free spin or too few gems.
    /// </summary>
    static Reply Spin(byte[] body)
    {
        CCSpinRequest req = CCSpinRequest.ParseFrom(body);
        CCSpinResponse.Builder res = CCSpinResponse.CreateBuilder().SetType(req.Type);
        if ((req.Type == 1 && player.spinSlot >= 0) || (req.Type != 1 && req.Type != 2))
        {
            return Answer(ApiCode.API_SPIN_RESPONSE, res.SetResult(6).Build());
        }
        if (req.Type == 1 ? player.freeSpins <= 0 : player.gems < player.spinCostGems)
        {
            return Answer(ApiCode.API_SPIN_RESPONSE, res.SetResult(7).Build());
        }
        if (req.Type == 1) player.freeSpins--;
        else player.gems -= player.spinCostGems;

        string table = req.Type == 1 ? "Spin" : "SpinPay";
        List<Dictionary<string, string>> slots = Table.Load(table);
        float[] weights = new float[slots.Count];
        for (int i = 0; i < slots.Count; i++) weights[i] = Table.Float(slots[i], "m_Probability");
        int slot = Draw(weights);
        if (req.Type == 1)
        {
            player.spinTable = table;
            player.spinSlot = slot;
            player.spinBet = 100;
        }
        else
        {
            player.Add(Table.Int(slots[slot], "m_Type"), Table.Int(slots[slot], "m_SubId"), Table.Int(slots[slot], "m_Num"));
        }
        return Answer(ApiCode.API_SPIN_RESPONSE, res.SetResult(0).SetId(slot).Build());
    }

    /// <summary>
    /// Adds the waiting prize times the bet. Result 6: no prize waits.
    /// </summary>
    static Reply SpinGetBonus(byte[] body)
    {
        if (player.spinSlot < 0)
        {
            return Answer(ApiCode.API_SPIN_GET_BONUS_RESPONSE, CCSpinGetBonusResponse.CreateBuilder().SetResult(6).Build());
        }
        Dictionary<string, string> slot = Table.Load(player.spinTable)[player.spinSlot];
        int type = Table.Int(slot, "m_Type");
        int id = Table.Int(slot, "m_SubId");
        int num = Table.Int(slot, "m_Num") * player.spinBet / 100;
        player.Add(type, id, num);
        player.spinSlot = -1;
        CCItem item = CCItem.CreateBuilder().SetType(type).SetId(id).SetNum(num).Build();
        return Answer(ApiCode.API_SPIN_GET_BONUS_RESPONSE, CCSpinGetBonusResponse.CreateBuilder().SetResult(0).SetItem(item).Build());
    }

    /// <summary>
    /// Boost step boost_count of the ChangeBet table: pays its price and draws the waiting prize's
    /// new bet (in hundredths) by m_BetPro1..5. Result 6: no prize waits or no such step; 7: too
    /// little to pay.
    /// </summary>
    static Reply ChangeSpinBet(byte[] body)
    {
        CCSpinChangeBetRequest req = CCSpinChangeBetRequest.ParseFrom(body);
        CCSpinChangeBetResponse.Builder res = CCSpinChangeBetResponse.CreateBuilder();
        Dictionary<string, string> step = Table.Find("ChangeBet", "m_Id", req.BoostCount.ToString());
        if (player.spinSlot < 0 || step == null)
        {
            return Answer(ApiCode.API_SPIN_CHANGE_BET_RESPONSE, res.SetResult(6).Build());
        }
        int priceType = Table.Int(step, "m_PriceType");
        int price = Table.Int(step, "m_PriceNum");
        if (player.Count(priceType, 0) < price)
        {
            return Answer(ApiCode.API_SPIN_CHANGE_BET_RESPONSE, res.SetResult(7).Build());
        }
        player.Add(priceType, 0, -price);
        float[] weights = new float[5];
        for (int i = 0; i < 5; i++) weights[i] = Table.Float(step, "m_BetPro" + (i + 1));
        player.spinBet = (int)Math.Round(Table.Float(step, "m_Bet" + (Draw(weights) + 1)) * 100);
        return Answer(ApiCode.API_SPIN_CHANGE_BET_RESPONSE, res.SetResult(0).SetBet(player.spinBet).Build());
    }

    /// <summary>
    /// The Achievement table's reward, once per reward state. Result 5: no such achievement; 7: its
    /// target is not reached; 4: that state's reward was taken.
    /// </summary>
    static Reply GetTaskReward(byte[] body)
    {
        CCGetTaskRewardRequest req = CCGetTaskRewardRequest.ParseFrom(body);
        CCGetTaskRewardResponse.Builder res = CCGetTaskRewardResponse.CreateBuilder();
        Dictionary<string, string> ach = Table.Find("Achievement", "m_Id", req.Id.ToString());
        int state;
        player.taskStates.TryGetValue(req.Id.ToString(), out state);
        int result = ach == null ? 5 : req.Num < Table.Int(ach, "m_TargetNum") ? 7 : state >= req.NextState ? 4 : 0;
        if (result != 0)
        {
            return Answer(ApiCode.API_GET_TASK_REWARD_RESPONSE, res.SetResult(result).Build());
        }
        int type = Table.Int(ach, "m_RewardType");
        int num = Table.Int(ach, "m_RewardNum");
        player.taskStates[req.Id.ToString()] = req.NextState;
        player.Add(type, 0, num);
        AddExp(TASK_REWARD_EXP);
        return Answer(ApiCode.API_GET_TASK_REWARD_RESPONSE, res.SetResult(0).SetRewardType(type).SetRewardNum(num).Build());
    }

    /// <summary>
    /// A row of the ActivityExchangeConfig table of that activity: takes its costs ("type%id%num",
    /// several joined by "%%", as a festival word's letters) and gives its items, up to m_TopLimit
    /// times. Refused (a cost not covered), the reply carries no items.
    /// </summary>
    static Reply HandleActivityExchange(byte[] body)
    {
        CCHandleActivityExchangeRequest req = CCHandleActivityExchangeRequest.ParseFrom(body);
        CCHandleActivityExchangeResponse.Builder res = CCHandleActivityExchangeResponse.CreateBuilder();
        Dictionary<string, string> row = Table.Find("ActivityExchangeConfig", "m_Id", req.ExchangeId.ToString());
        int times;
        player.exchangeTimes.TryGetValue(req.ExchangeId.ToString(), out times);
        if (row != null && Table.Int(row, "m_ActivityId") == req.ActivityId && times < Table.Int(row, "m_TopLimit"))
        {
            int[][] costs = Array.ConvertAll(row["m_CostItem"].Split("%%"), c => Array.ConvertAll(c.Split('%'), int.Parse));
            if (costs.All(c => player.Count(c[0], c[1]) >= costs.Where(d => d[0] == c[0] && d[1] == c[1]).Sum(d => d[2])))
            {
                int[] gain = Array.ConvertAll(row["m_ExchangeItems"].Split('%'), int.Parse);
                foreach (int[] cost in costs) player.Add(cost[0], cost[1], -cost[2]);
                player.Add(gain[0], gain[1], gain[2]);
                player.exchangeTimes[req.ExchangeId.ToString()] = ++times;
                res.AddItems(CCItemEx.CreateBuilder().SetType(gain[0]).SetId(gain[1]).SetNum(gain[2]).SetPreNum(gain[2]).Build());
            }
        }
        res.SetExchangeDataItem(CCActivityExchangeDataItem.CreateBuilder().SetId(req.ExchangeId).SetExhangeTimes(times).Build());
        return Answer(ApiCode.API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE, res.Build());
    }

    /// <summary>
    /// The festival's or the normal event's state, its end counted from the server's start. Redeem
    /// (normal event) gives each EventRewards row named that belongs to the event and whose progress
    /// reached m_TargetNum, once; the others are left as they are. The reply carries the state after
    /// the request. The festival's lists the letters owned (item 2003).
    /// </summary>
    static Reply HandleActivityContent(byte[] body)
    {
        CCHandleActivityContentRequest req = CCHandleActivityContentRequest.ParseFrom(body);
        CCHandleActivityContentResponse.Builder res = CCHandleActivityContentResponse.CreateBuilder().SetActivityType(req.ActivityType);
        if (req.ActivityType == (int)eActivityType.eActivityFestival)
        {
            Player.Festival festival = player.festival;
            res.SetActivityId(festival.id).SetStartTime(startTime).SetEndTime(startTime + festival.secondsLeft * 1000L)
                .SetCoinNum((int)player.Count(Var.MIDSUMMER_ITEM_TYPE_COCO, 0));
            foreach (Dictionary<string, string> row in Table.Load("ActivityContentConfig"))
            {
                int times;
                festival.contentTimes.TryGetValue(row["m_Id"], out times);
                if (Table.Int(row, "m_ActivityId") == festival.id) res.AddContentDataItems(CCActivityContentDataItem.CreateBuilder().SetId(Table.Int(row, "m_Id")).SetDoneTimes(times).Build());
            }
            foreach (Dictionary<string, string> row in Table.Load("ActivityExchangeConfig"))
            {
                int times;
                player.exchangeTimes.TryGetValue(row["m_Id"], out times);
                if (Table.Int(row, "m_ActivityId") == festival.id) res.AddExchangeDataItems(CCActivityExchangeDataItem.CreateBuilder().SetId(Table.Int(row, "m_Id")).SetExhangeTimes(times).Build());
            }
            for (int id = 0; id < Var.CUR_LETTES.Length; id++)
            {
                int num = (int)player.Count(Var.FESTIVAL_ITEM_TYPE_ALPHABET, id);
                if (num > 0) res.AddItems(CCItem.CreateBuilder().SetType(Var.FESTIVAL_ITEM_TYPE_ALPHABET).SetId(id).SetNum(num).Build());
            }
        }
        else if (req.ActivityType == (int)eActivityType.eActivityNormalEvent)
        {
            Player.NormalEvent normalEvent = player.normalEvent;
            for (int i = 0; req.OpeType == (int)eActivityContentOpeType.eActivityRedeem && i < req.IdsCount; i++)
            {
                int id = req.GetIds(i);
                Dictionary<string, string> row = Table.Find("EventRewards", "m_Id", id.ToString());
                int progress;
                normalEvent.progress.TryGetValue(id.ToString(), out progress);
                if (row == null || Table.Int(row, "m_ComActivityTypeId") != normalEvent.id || normalEvent.redeemed.Contains(id) || progress < Table.Int(row, "m_TargetNum")) continue;
                normalEvent.redeemed.Add(id);
                foreach (string item in row["m_RewardItems"].Split("%%"))
                {
                    int[] reward = Array.ConvertAll(item.Split('%'), int.Parse);
                    player.Add(reward[0], reward[1], reward[2]);
                }
            }
            res.SetActivityId(normalEvent.id).SetStartTime(startTime).SetEndTime(startTime + normalEvent.secondsLeft * 1000L).SetWinCnt(normalEvent.wins);
            foreach (KeyValuePair<string, int> p in normalEvent.progress)
            {
                int id = int.Parse(p.Key);
                res.AddContentDataItems(CCActivityContentDataItem.CreateBuilder().SetId(id).SetDoneTimes(p.Value).SetRewarded(normalEvent.redeemed.Contains(id)).Build());
            }
        }
        return Answer(ApiCode.API_HANDLE_ACTIVITY_CONTENT_RESPONSE, res.Build());
    }

    /// <summary>
    /// Type 0 opens a box: takes boxCost vouchers (item 1000) and deals the cards anew; 1 (or a box
    /// the vouchers don't cover) answers with the state as it is: the dealt cards in the order
    /// they open, the last one opened (-1: none), the costs and the vouchers. An activity id names
    /// the festival's hamper (its vouchers are item 2001); the reply carries it back.
    /// </summary>
    static Reply GetHamper(byte[] body)
    {
        CCGetHamperRequest req = CCGetHamperRequest.ParseFrom(body);
        Player.Hamper hamper = req.ActivityId == 0 ? player.hamper : player.festivalHamper;
        int voucher = req.ActivityId == 0 ? Var.ITEM_TYPE_HAMPER_COIN : Var.FESTIVAL_ITEM_TYPE_HAMPER_COIN;
        int type = Var.GET_HAMPER_TYPE_SYNC;
        if (req.Type == Var.GET_HAMPER_TYPE_OPEN_BOX && player.Count(voucher, 0) >= hamper.boxCost)
        {
            player.Add(voucher, 0, -hamper.boxCost);
            Deal(hamper);
            type = Var.GET_HAMPER_TYPE_OPEN_BOX;
        }
        CCGetHamperResponse.Builder res = CCGetHamperResponse.CreateBuilder().SetType(type).SetStep(hamper.opened - 1)
            .SetOpenCost(CCItem.CreateBuilder().SetType(1).SetNum(hamper.openCost).Build())
            .SetRefreshCost(CCItem.CreateBuilder().SetType(1).SetNum(hamper.refreshCost).Build())
            .SetHamperCoin((int)player.Count(voucher, 0)).SetActivityId(req.ActivityId)
            .SetHamperBoxCost(CCItem.CreateBuilder().SetType(voucher).SetNum(hamper.boxCost).Build());
        foreach (int i in hamper.order) res.AddItems(HamperItem(hamper.cards[i], hamper.cards[i].num));
        return Answer(ApiCode.API_GET_HAMPER_RESPONSE, res.Build());
    }

    /// <summary>
    /// Type 0 opens the next card of the box for openCost gems: a multiplier (type 400) multiplies
    /// the bet, any other card gives its item times the bet and the bet goes back to 1. 1 deals the
    /// cards anew for refreshCost gems (the reply lists them); 2 drops the box. An open or a deal
    /// with no box, no card left or too few gems is answered as a drop, and changes nothing. An
    /// activity id names the festival's hamper; the reply carries it back.
    /// </summary>
    static Reply HandleHamper(byte[] body)
    {
        CCHandleHamperRequest req = CCHandleHamperRequest.ParseFrom(body);
        Player.Hamper hamper = req.ActivityId == 0 ? player.hamper : player.festivalHamper;
        int type = req.Type;
        CCHandleHamperResponse.Builder res = CCHandleHamperResponse.CreateBuilder().SetActivityId(req.ActivityId);
        if (type == Var.HANDLE_HAMPER_TYPE_OPEN && hamper.opened < hamper.order.Count && player.gems >= hamper.openCost)
        {
            player.gems -= hamper.openCost;
            Player.HamperCard card = hamper.cards[hamper.order[hamper.opened++]];
            int num = card.num;
            if (card.type == Var.ITEM_TYPE_CHMS_HAMPER_BET)
            {
                hamper.bet *= card.num;
            }
            else
            {
                num *= hamper.bet;
                hamper.bet = 1;
                player.Add(card.type, card.id, num);
            }
            res.SetItem(HamperItem(card, num));
        }
        else if (type == Var.HANDLE_HAMPER_TYPE_REFRESH && hamper.order.Count > 0 && player.gems >= hamper.refreshCost)
        {
            player.gems -= hamper.refreshCost;
            Deal(hamper);
            foreach (int i in hamper.order) res.AddItems(HamperItem(hamper.cards[i], hamper.cards[i].num));
        }
        else
        {
            if (type == Var.HANDLE_HAMPER_TYPE_DROP) hamper.order.Clear();
            type = Var.HANDLE_HAMPER_TYPE_DROP;
        }
        return Answer(ApiCode.API_HANDLE_HAMPER_RESPONSE, res.SetType(type).Build());
    }

    /// <summary>
    /// The cards in a random order, none opened, bet 1.
    /// </summary>
    static void Deal(Player.Hamper hamper)
    {
        hamper.order.Clear();
        for (int i = 0; i < hamper.cards.Count; i++) hamper.order.Insert(random.Next(i + 1), i);
        hamper.opened = 0;
        hamper.bet = 1;
    }

    static CCHamperItem HamperItem(Player.HamperCard card, int num)
    {
        CCItemEx item = CCItemEx.CreateBuilder().SetType(card.type).SetId(card.id).SetNum(num).SetPreNum(num).Build();
        return CCHamperItem.CreateBuilder().SetItemLevel(card.level).SetItem(item).Build();
    }

    /// <summary>
    /// Type 1 removes the friends named; the reply lists the friends removed (none when none of
    /// them was a friend). Result 6: another type.
    /// </summary>
    static Reply HandleFriends(byte[] body)
    {
        CCHandleFriendsRequest req = CCHandleFriendsRequest.ParseFrom(body);
        CCHandleFriendsResponse.Builder res = CCHandleFriendsResponse.CreateBuilder().SetResult(req.Type == 1 ? 0 : 6);
        if (req.Type == 1)
        {
            foreach (Player.Friend f in player.friends.FindAll(delegate(Player.Friend x) { return req.UserIdsList.Contains(x.id); }))
            {
                player.friends.Remove(f);
                res.AddItems(Item(f));
            }
        }
        return Answer(ApiCode.API_HANDLE_FRIENDS_RESPONSE, res.Build());
    }

    /// <summary>
    /// The player's friends.
    /// </summary>
    static Reply GetFriends(byte[] body)
    {
        CCHandleFriendsResponse.Builder res = CCHandleFriendsResponse.CreateBuilder().SetResult(0);
        foreach (Player.Friend f in player.friends)
        {
            res.AddItems(Item(f));
        }
        return Answer(ApiCode.API_GET_FRIENDS_RESPONSE, res.Build());
    }

    static CCPlayerSimpleInfoItem Item(Player.Friend f)
    {
        return CCPlayerSimpleInfoItem.CreateBuilder().SetId(f.id).SetName(f.name).SetLv(f.lv).Build();
    }

    /// <summary>
    /// A challenge to a friend: no other players here, so it goes no further and has no reply.
    /// </summary>
    static Reply FriendMatch(byte[] body)
    {
        CCFriendMatchRequest req = CCFriendMatchRequest.ParseFrom(body);
        Console.WriteLine("[GameServer] challenge to " + req.UserId + " in mode " + req.ModeId);
        return null;
    }

    /// <summary>
    /// The player's new name; this request has no reply.
    /// </summary>
    static Reply ChangeUserName(byte[] body)
    {
        player.name = CCChangeUserNameRequest.ParseFrom(body).Name;
        return null;
    }

    /// <summary>
    /// Links the Facebook id to the player; the first link of the player pays its reward
    /// (Var.FIRST_LINK_FACEBOOK_REWARDNUM of item type Var.FIRST_LINK_FACEBOOK_REWARDTYPE), once.
    /// Result 101: that id is linked already.
    /// </summary>
    static Reply FacebookLink(byte[] body)
    {
        CCFacebookLinkRequest req = CCFacebookLinkRequest.ParseFrom(body);
        CCFacebookLinkResponse.Builder res = CCFacebookLinkResponse.CreateBuilder();
        if (req.FacebookId == player.facebookId)
        {
            return Answer(ApiCode.API_FACEBOOK_LINK_RESPONSE, res.SetResult(Var.RESULT_OK_FACEBOOK_ALREADY_LINKED).Build());
        }
        player.facebookId = req.FacebookId;
        res.SetResult(0).SetIsReward(!player.facebookLinkRewarded);
        if (!player.facebookLinkRewarded)
        {
            player.Add(Var.FIRST_LINK_FACEBOOK_REWARDTYPE, 0, Var.FIRST_LINK_FACEBOOK_REWARDNUM);
            player.facebookLinkRewarded = true;
        }
        return Answer(ApiCode.API_FACEBOOK_LINK_RESPONSE, res.Build());
    }

    /// <summary>
    /// The answers to the player's friend requests, pushed once (api 504) with the next heartbeat
    /// reply; an accepted one becomes a friend.
    /// </summary>
    static List<Reply> FriendAddResults()
    {
        List<Reply> pushes = new List<Reply>();
        foreach (Player.FriendAddResult r in player.friendAddResults)
        {
            Player.Friend friend = new Player.Friend { id = r.id, name = r.name, lv = r.lv };
            if (r.type == 0) player.friends.Add(friend);
            pushes.Add(Answer(ApiCode.API_FRIEND_ADD_REQUESTS_RESULT_RESPONSE,
                CCFriendAddRequestsResultResponse.CreateBuilder().SetType(r.type).SetItem(Item(friend)).Build()));
        }
        player.friendAddResults.Clear();
        return pushes;
    }

    /// <summary>
    /// The exp an achievement's reward gives.
    /// </summary>
    const int TASK_REWARD_EXP = 10;

    /// <summary>
    /// Exp earned: the level follows it as the Exp table says (row i: the exp from level i + 1 to
    /// the next; the last row's level is the highest), and each level risen owes its level-up reward.
    /// </summary>
    static void AddExp(int exp)
    {
        player.exp += exp;
        List<Dictionary<string, string>> levels = Table.Load("Exp");
        long need = 0;
        for (int lv = 1; lv < levels.Count; lv++)
        {
            need += Table.Int(levels[lv - 1], "m_Value");
            if (player.exp >= need && player.level <= lv)
            {
                player.level = lv + 1;
                player.levelUpRewards++;
            }
        }
    }

    /// <summary>
    /// The VIP transfer result was shown; this request has no reply.
    /// </summary>
    static Reply VipTransferShown(byte[] body)
    {
        player.vipTransferShown = true;
        return null;
    }

    /// <summary>
    /// Bought through the store: a pack of the purchaseItem table (its m_Type 0 coins or 1 gems,
    /// m_Num of them, by req.Id; one VIP point a cent of its m_Price dollars), or a promotion offer
    /// (type 200, by its sku) with its items, or a box (type 12) of the FragmentBox table for its
    /// m_Price coins or gems (m_PriceType). Result 6: no such pack, offer or box; 1 / 2: too few
    /// coins / gems for the box.
    /// </summary>
    static Reply BuyItem(byte[] body)
    {
        CCBuyItemRequest req = CCBuyItemRequest.ParseFrom(body);
        CCBuyItemResponse.Builder res = CCBuyItemResponse.CreateBuilder().SetProductId(req.ProductId);
        if (req.Type == Var.ITEM_TYPE_BOX)
        {
            Dictionary<string, string> box = Table.Find("FragmentBox", "m_Id", req.Id.ToString());
            int priceType = box == null ? 0 : Table.Int(box, "m_PriceType");
            if (box == null || player.Count(priceType, 0) < Table.Int(box, "m_Price"))
            {
                return Answer(ApiCode.API_BUY_ITEM_RESPONSE, res.SetResult(box == null ? 6 : priceType + 1).Build());
            }
            player.Add(priceType, 0, -Table.Int(box, "m_Price"));
            player.Add(Var.ITEM_TYPE_BOX, req.Id, 1);
            return Answer(ApiCode.API_BUY_ITEM_RESPONSE, res.SetResult(0).SetItem(CCItem.CreateBuilder().SetType(Var.ITEM_TYPE_BOX).SetId(req.Id).SetNum(1).SetPreNum(1).Build()).Build());
        }
        if (req.Type == Var.ITEM_TYPE_PROMOTION)
        {
            Player.PromotionObject offer = null;
            foreach (Player.Promotion p in player.promotions)
            {
                foreach (Player.PromotionObject o in p.objects) if (o.billPrice == req.ProductId) offer = o;
            }
            if (offer == null)
            {
                return Answer(ApiCode.API_BUY_ITEM_RESPONSE, res.SetResult(6).Build());
            }
            foreach (Player.Item i in offer.items)
            {
                player.Add(i.type, i.id, i.num);
                res.AddItems(CCItem.CreateBuilder().SetType(i.type).SetId(i.id).SetNum(i.num).SetPreNum(i.num).Build());
            }
            CCItem promotion = CCItem.CreateBuilder().SetType(Var.ITEM_TYPE_PROMOTION).SetId(offer.objectId).SetNum(1).Build();
            return Answer(ApiCode.API_BUY_ITEM_RESPONSE, res.SetResult(0).SetItem(promotion).Build());
        }
        Dictionary<string, string> pack = Table.Find("purchaseItem", "m_Id", req.Id.ToString());
        if (pack == null || Table.Int(pack, "m_Type") != req.Type)
        {
            return Answer(ApiCode.API_BUY_ITEM_RESPONSE, res.SetResult(6).Build());
        }
        int id = Table.Int(pack, "m_SubId");
        int num = Table.Int(pack, "m_Num") * Math.Max(req.Num, 1);
        player.Add(req.Type, id, num);
        player.vipExp += Table.Int(pack, "m_Price") * 100;
        CCItem item = CCItem.CreateBuilder().SetType(req.Type).SetId(id).SetNum(num).SetPreNum(num).Build();
        return Answer(ApiCode.API_BUY_ITEM_RESPONSE, res.SetResult(0).SetItem(item).Build());
    }

    /// <summary>
    /// The promotions on offer, with the time each has left.
    /// </summary>
    static Reply Promotions(byte[] body)
    {
        CCPromotionResponse.Builder res = CCPromotionResponse.CreateBuilder().SetResult(0);
        foreach (Player.Promotion p in player.promotions)
        {
            CCPromotionSubItem.Builder sub = CCPromotionSubItem.CreateBuilder().SetSubId(p.subId).SetLeftTime(p.leftTime)
                .SetResourceUrl(p.resourceUrl).SetMd5(p.md5).SetResourceName(p.resourceName);
            foreach (Player.PromotionObject o in p.objects)
            {
                sub.AddObjects(CCPromotionObject.CreateBuilder().SetObjectId(o.objectId).SetPrice(o.price).SetBillPrice(o.billPrice).Build());
            }
            res.AddItems(CCPromotionItem.CreateBuilder().SetId(p.id).SetType(p.type).AddSubItems(sub.Build()).Build());
        }
        return Answer(ApiCode.API_PROMOTION_RESPONSE, res.Build());
    }

    /// <summary>
    /// Reward type 2 (a video watched): the next of the player's video rewards; type 0 (daily
    /// bonus): the DailyBonus row of the day that can be taken (state 1), which becomes taken (2);
    /// type 6 (level-up): a level risen and not yet rewarded, Var.LEVEL_UP_BONUS and the VIP points
    /// the level-up dialog shows. Result 6: another type, or nothing left to take.
    /// </summary>
    static Reply GetReward(byte[] body)
    {
        CCGetRewardRequest req = CCGetRewardRequest.ParseFrom(body);
        CCGetRewardResponse.Builder res = CCGetRewardResponse.CreateBuilder().SetType(req.RewardType);
        int day = player.dailyBonusStates.IndexOf(Var.DAILYBOUNS_UNREWARD);
        if (req.RewardType == Var.REWARD_TYPE_DAILYBOUNS && day >= 0)
        {
            Dictionary<string, string> row = Table.Load("DailyBonus")[day];
            player.dailyBonusStates[day] = Var.DAILYBOUNS_REWARDED;
            return GivenReward(res, Table.Int(row, "m_Type"), Table.Int(row, "m_ItemId"), Table.Int(row, "m_Num"));
        }
        if (req.RewardType == Var.ID_REWARD_TYPE_LEVEL_UP && player.levelUpRewards > 0)
        {
            player.levelUpRewards--;
            player.vipExp += (player.level + 20) / 20 * 2 + 8;
            return GivenReward(res, Var.LEVEL_UP_BONUS_TYPE, 0, Var.LEVEL_UPBONUS_NUM);
        }
        if (req.RewardType != CCGetRewardRequest.Type.VIDEO || player.videoNth >= player.videoRewards.Count)
        {
            return Answer(ApiCode.API_GET_REWARD_RESPONSE, res.SetResult(6).Build());
        }
        Player.Item reward = player.videoRewards[player.videoNth++];
        return GivenReward(res, reward.type, reward.id, reward.num);
    }

    /// <summary>
    /// A reward of GetReward: added to the player and told in the reply.
    /// </summary>
    static Reply GivenReward(CCGetRewardResponse.Builder res, int type, int id, int num)
    {
        player.Add(type, id, num);
        CCItem item = CCItem.CreateBuilder().SetType(type).SetId(id).SetNum(num).SetPreNum(num).Build();
        return Answer(ApiCode.API_GET_REWARD_RESPONSE, res.SetResult(0).SetItem(item).Build());
    }

    /// <summary>
    /// Opens one of the player's boxes of a FragmentBox row: a cue fragment drawn from the
    /// CueFragment table (the reply's item, opened in the cue dialog) and m_MinChips to m_MaxChips
    /// coins (its items). Result 5: no such box; 3: the player holds none.
    /// </summary>
    static Reply OpenBox(byte[] body)
    {
        int boxId = CCOpenBoxRequest.ParseFrom(body).BoxId;
        CCOpenBoxResponse.Builder res = CCOpenBoxResponse.CreateBuilder().SetBoxId(boxId);
        Dictionary<string, string> box = Table.Find("FragmentBox", "m_Id", boxId.ToString());
        if (box == null || player.Count(Var.ITEM_TYPE_BOX, boxId) <= 0)
        {
            return Answer(ApiCode.API_OPEN_BOX_RESPONSE, res.SetResult(box == null ? 5 : 3).Build());
        }
        List<Dictionary<string, string>> fragments = Table.Load("CueFragment");
        int fragment = Table.Int(fragments[random.Next(fragments.Count)], "m_Id");
        int coins = random.Next(Table.Int(box, "m_MinChips"), Table.Int(box, "m_MaxChips") + 1);
        player.Add(Var.ITEM_TYPE_BOX, boxId, -1);
        player.Add(Var.ITEM_TYPE_FRAGMENT, fragment, 1);
        player.Add(Var.ITEM_TYPE_COIN, 0, coins);
        res.SetItem(CCItem.CreateBuilder().SetType(Var.ITEM_TYPE_FRAGMENT).SetId(fragment).SetNum(1).SetPreNum(1).Build());
        res.AddItems(CCItem.CreateBuilder().SetType(Var.ITEM_TYPE_COIN).SetId(0).SetNum(coins).SetPreNum(coins).Build());
        return Answer(ApiCode.API_OPEN_BOX_RESPONSE, res.SetResult(0).Build());
    }

    /// <summary>
    /// VIP points the levels 1 to 5 need (levels count from 0).
    /// </summary>
    static readonly int[] vipLevelPoints = { 120, 800, 2000, 13500, 70000 };

    /// <summary>
    /// The VIP level the points reach; a VIP carried over has its result shown until the client
    /// says it was.
    /// </summary>
    static CCVipData VipData()
    {
        int lv = 0;
        while (lv < vipLevelPoints.Length && player.vipExp >= vipLevelPoints[lv]) lv++;
        return CCVipData.CreateBuilder().SetLv(lv).SetExp(player.vipExp).SetTransfered(player.vipTransfered)
            .SetTransferShow(player.vipTransfered && !player.vipTransferShown).Build();
    }

    /// <summary>
    /// The piggy bank is on until its end time, set at the first ask piggySeconds ahead.
    /// </summary>
    static Reply GetPiggyState(byte[] body)
    {
        long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        if (player.piggyEndTime == 0) player.piggyEndTime = now + player.piggySeconds * 1000;
        return Answer(ApiCode.API_GET_PIGGY_STATE_RESPONSE, CCGetPiggyStateResponse.CreateBuilder()
            .SetSwitcher(player.piggyEndTime > now).SetEndTime(player.piggyEndTime).Build());
    }

    /// <summary>
    /// An index drawn with the given weights.
    /// </summary>
    static int Draw(float[] weights)
    {
        float total = 0;
        foreach (float w in weights) total += w;
        double r = random.NextDouble() * total;
        for (int i = 0; i < weights.Length; i++)
        {
            r -= weights[i];
            if (r < 0) return i;
        }
        return weights.Length - 1;
    }

    /// <summary>
    /// A chat line to the opponent of a match: it goes to the opponent (api 118), and has no reply.
    /// </summary>
    static Reply Chat(byte[] body)
    {
        CCChatRequest req = CCChatRequest.ParseFrom(body);
        Console.WriteLine("[GameServer] chat " + req.Id + " of pack " + req.PackId);
        if (session.room != null) Write(session.room.Other(session), new Reply { api = ApiCode.API_CHAT_RESPONSE, body = body });
        return null;
    }

    /// <summary>
    /// The weekly leaderboards of this week and last week: the player and rankPlayers by winnings,
    /// all of them (world), those of the player's region, those of the player's league; the time
    /// left of the week (to Monday 0:00 UTC, in ms) and the prizes taken.
    /// </summary>
    static Reply Rank(byte[] body)
    {
        CCWeekResult.Builder cur = CCWeekResult.CreateBuilder();
        CCWeekResult.Builder last = CCWeekResult.CreateBuilder();
        CCWeekRank.Builder curRank = CCWeekRank.CreateBuilder();
        CCWeekRank.Builder lastRank = CCWeekRank.CreateBuilder();
        foreach (int type in new[] { 1, 2, 4 })
        {
            List<Player.RankPlayer> curBoard = Board(type, false);
            List<Player.RankPlayer> lastBoard = Board(type, true);
            CCWeekResultItem curNum = CCWeekResultItem.CreateBuilder().SetPlayerNum(curBoard.Count).Build();
            CCWeekResultItem lastNum = CCWeekResultItem.CreateBuilder().SetPlayerNum(lastBoard.Count).Build();
            if (type == 1) { cur.SetWorldItem(curNum); last.SetWorldItem(lastNum); }
            if (type == 2) { cur.SetRegionItem(curNum); last.SetRegionItem(lastNum); }
            if (type == 4) { cur.SetLeaguelvItem(curNum); last.SetLeaguelvItem(lastNum); }
            foreach (Player.RankPlayer p in curBoard)
            {
                CCWeekScoreItem item = ScoreItem(p, p.weeklyWinnings);
                if (type == 1) curRank.AddWorldItems(item); else if (type == 2) curRank.AddRegionItems(item); else curRank.AddLeaguelvItems(item);
            }
            foreach (Player.RankPlayer p in lastBoard)
            {
                CCWeekScoreItem item = ScoreItem(p, p.lastWeeklyWinnings);
                if (type == 1) lastRank.AddWorldItems(item); else if (type == 2) lastRank.AddRegionItems(item); else lastRank.AddLeaguelvItems(item);
            }
        }
        DateTime now = DateTime.UtcNow;
        int days = ((int)DayOfWeek.Monday - (int)now.DayOfWeek + 7) % 7;
        DateTime weekEnd = now.Date.AddDays(days == 0 ? 7 : days);
        return Answer(ApiCode.API_RANK_RESPONSE, CCRankResponse.CreateBuilder().SetLeftTime((long)(weekEnd - now).TotalMilliseconds)
            .SetPrizedState(player.prizedState).SetCurWeekResult(cur.Build()).SetLastWeekResult(last.Build())
            .SetCurWeekRank(curRank.Build()).SetLastWeekRank(lastRank.Build()).Build());
    }

    /// <summary>
    /// A board (1 world, 2 region of the player, 4 league of the player) of this week or last week:
    /// the player and the rankPlayers on it, most winnings first.
    /// </summary>
    static List<Player.RankPlayer> Board(int type, bool lastWeek)
    {
        List<Player.RankPlayer> all = new List<Player.RankPlayer>(player.rankPlayers);
        all.Add(new Player.RankPlayer { id = player.id, name = player.name, lv = player.level, region = player.region, leagueLv = player.leagueLv,
            weeklyWinnings = player.weeklyWinnings, lastWeeklyWinnings = player.lastWeeklyWinnings });
        List<Player.RankPlayer> board = all.FindAll(delegate(Player.RankPlayer p)
        {
            return type == 1 || (type == 2 && p.region == player.region) || (type == 4 && p.leagueLv == player.leagueLv);
        });
        board.Sort(delegate(Player.RankPlayer a, Player.RankPlayer b)
        {
            return lastWeek ? b.lastWeeklyWinnings.CompareTo(a.lastWeeklyWinnings) : b.weeklyWinnings.CompareTo(a.weeklyWinnings);
        });
        return board;
    }

    static CCWeekScoreItem ScoreItem(Player.RankPlayer p, long winnings)
    {
        return CCWeekScoreItem.CreateBuilder().SetUserId(p.id).SetName(p.name).SetLv(p.lv - 1).SetWeeklyWinnings(winnings).SetRegion(p.region).Build();
    }

    /// <summary>
    /// Last week's prize of a board (1 world, 2 region, 4 league), once a board, for a place in its
    /// top three with winnings: the RankRewards row of the player's league, the board and the place.
    /// Result 6: no prize, or taken already.
    /// </summary>
    static Reply GetWeekRankReward(byte[] body)
    {
        int type = CCGetWeekRankRewardRequest.ParseFrom(body).Type;
        List<Player.RankPlayer> board = Board(type, true);
        int place = board.FindIndex(delegate(Player.RankPlayer p) { return p.id == player.id; });
        CCGetWeekRankRewardResponse.Builder res = CCGetWeekRankRewardResponse.CreateBuilder();
        List<Dictionary<string, string>> rows = Table.Load("RankRewards").FindAll(delegate(Dictionary<string, string> r)
        {
            return Table.Int(r, "m_LeagueLv") == player.leagueLv && Table.Int(r, "m_Type") == type;
        });
        if (place < 0 || place >= 3 || place >= rows.Count || player.lastWeeklyWinnings <= 0 || (player.prizedState & type) != 0)
        {
            return Answer(ApiCode.API_GET_WEEK_RANK_REWARD_RESPONSE, res.SetResult(6).Build());
        }
        int rewardType = Table.Int(rows[place], "m_RewardType");
        int reward = Table.Int(rows[place], "m_Reward");
        player.Add(rewardType, 0, reward);
        player.prizedState |= type;
        CCItem item = CCItem.CreateBuilder().SetType(rewardType).SetId(0).SetNum(reward).SetPreNum(reward).Build();
        return Answer(ApiCode.API_GET_WEEK_RANK_REWARD_RESPONSE, res.SetResult(0).SetItem(item).Build());
    }

    /// <summary>
    /// Buys or sells festival goods: each ActivityGoodsPriceConfig row named (of that activity)
    /// taken its count times, its cost paid and its item given. All or nothing: a cost not covered
    /// answers result 1 (RESULT_ERR_COIN_NOT_EH) and changes nothing. The reply lists what was
    /// given and what was paid.
    /// </summary>
    static Reply ActivityGoodsDeal(byte[] body)
    {
        CCActivityGoodsDealRequest req = CCActivityGoodsDealRequest.ParseFrom(body);
        CCActivityGoodsDealResponse.Builder res = CCActivityGoodsDealResponse.CreateBuilder();
        List<int[]> gains = new List<int[]>(), costs = new List<int[]>();
        for (int i = 0; i < req.PriceIdsCount && i < req.NumsCount; i++)
        {
            Dictionary<string, string> row = Table.Find("ActivityGoodsPriceConfig", "m_Id", req.GetPriceIds(i).ToString());
            if (row == null || Table.Int(row, "m_ActivityId") != req.ActivityId || req.GetNums(i) <= 0) return Answer(ApiCode.API_ACTIVITY_GOODS_DEAL_RESPONSE, res.SetResult(6).Build());
            int[] gain = Array.ConvertAll(row["m_Item"].Split('%'), int.Parse);
            int[] cost = Array.ConvertAll(row["m_CostItem"].Split('%'), int.Parse);
            gains.Add(new[] { gain[0], gain[1], gain[2] * req.GetNums(i) });
            costs.Add(new[] { cost[0], cost[1], cost[2] * req.GetNums(i) });
        }
        if (!costs.All(c => player.Count(c[0], c[1]) >= costs.Where(d => d[0] == c[0] && d[1] == c[1]).Sum(d => d[2])))
        {
            return Answer(ApiCode.API_ACTIVITY_GOODS_DEAL_RESPONSE, res.SetResult(Var.RESULT_ERR_COIN_NOT_EH).Build());
        }
        foreach (int[] cost in costs)
        {
            player.Add(cost[0], cost[1], -cost[2]);
            res.AddCostItems(CCItem.CreateBuilder().SetType(cost[0]).SetId(cost[1]).SetNum(cost[2]).Build());
        }
        foreach (int[] gain in gains)
        {
            player.Add(gain[0], gain[1], gain[2]);
            res.AddItems(CCItemEx.CreateBuilder().SetType(gain[0]).SetId(gain[1]).SetNum(gain[2]).SetPreNum(gain[2]).Build());
        }
        return Answer(ApiCode.API_ACTIVITY_GOODS_DEAL_RESPONSE, res.SetResult(Var.RESULT_OK).Build());
    }
}
