// Stand-in for the game server: the one player's state, read from player.json at Start and kept in
// memory for the run (nothing is written back).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

public class Player
{
    public string id;
    public string token;
    public string facebookId;
    /// <summary>
    /// Whether the reward of the first Facebook link was paid.
    /// </summary>
    public bool facebookLinkRewarded;
    public string name;
    public int level;
    public int exp;
    /// <summary>
    /// Levels risen whose level-up reward is not yet taken.
    /// </summary>
    public int levelUpRewards;
    /// <summary>
    /// The daily bonus's seven days (DailyBonus table): 0 not yet, 1 can be taken today, 2 taken.
    /// </summary>
    public List<int> dailyBonusStates = new List<int>();
    public long coins;
    public long gems;
    public int freeSpins;
    public int spinCostGems;
    public bool vipTransferShown;
    /// <summary>
    /// VIP points (the VIP level follows them), and whether a VIP was carried over from an older
    /// account (its result is shown once).
    /// </summary>
    public int vipExp;
    public bool vipTransfered;
    public int piggyLevel;
    public int piggyCoins;
    /// <summary>
    /// How long the piggy bank runs from the first time it is asked for (0: none); its end then,
    /// in milliseconds since 1970.
    /// </summary>
    public long piggySeconds;
    public long piggyEndTime;
    /// <summary>
    /// Other items by "type:id" (letters and the like), their counts.
    /// </summary>
    public Dictionary<string, long> items = new Dictionary<string, long>();
    /// <summary>
    /// Achievement id -> the reward state reached.
    /// </summary>
    public Dictionary<string, int> taskStates = new Dictionary<string, int>();
    /// <summary>
    /// Activity exchange id -> times exchanged.
    /// </summary>
    public Dictionary<string, int> exchangeTimes = new Dictionary<string, int>();
    /// <summary>
    /// The festival on now and the normal event on now (API_HANDLE_ACTIVITY_CONTENT_REQUEST).
    /// </summary>
    public Festival festival = new Festival();
    public NormalEvent normalEvent = new NormalEvent();
    public List<Friend> friends = new List<Friend>();
    /// <summary>
    /// Answers to the player's friend requests not yet told (type 0: accepted).
    /// </summary>
    public List<FriendAddResult> friendAddResults = new List<FriendAddResult>();
    public Hamper hamper = new Hamper();
    /// <summary>
    /// The festival's hamper (its vouchers are item 2001).
    /// </summary>
    public Hamper festivalHamper = new Hamper();
    /// <summary>
    /// The promotions on offer (none unless player.json lists some).
    /// </summary>
    public List<Promotion> promotions = new List<Promotion>();
    /// <summary>
    /// The rewards of the videos watched, in turn; videoNth is the next one.
    /// </summary>
    public List<Item> videoRewards = new List<Item>();
    public int videoNth;

    /// <summary>
    /// The weekly leaderboards: the player's region and league, winnings this week and last week,
    /// the boards whose prize for last week was taken (bits 1 world, 2 region, 4 league), and the
    /// other players on the boards.
    /// </summary>
    public int region;
    public int leagueLv;
    public long weeklyWinnings;
    public long lastWeeklyWinnings;
    public int prizedState;
    public List<RankPlayer> rankPlayers = new List<RankPlayer>();

    // The spin whose prize waits to be collected: its slot (-1 for none), table and bet in hundredths.
    public int spinSlot = -1;
    public string spinTable;
    public int spinBet = 100;

    /// <summary>
    /// Its activity id, the seconds it lasts from the server's start, and the times each of its
    /// content rows (ActivityContentConfig m_Id) is done. Its coins are the items of type 2000.
    /// </summary>
    public class Festival
    {
        public int id;
        public int secondsLeft;
        public Dictionary<string, int> contentTimes = new Dictionary<string, int>();
    }

    /// <summary>
    /// Its id (Event table), the seconds it lasts from the server's start, the games won today, the
    /// progress of its rewards (EventRewards m_Id) and daily tasks (EventDailyTask m_Id), and the
    /// rewards redeemed.
    /// </summary>
    public class NormalEvent
    {
        public int id;
        public int secondsLeft;
        public int wins;
        public Dictionary<string, int> progress = new Dictionary<string, int>();
        public List<int> redeemed = new List<int>();
    }

    public class Friend
    {
        public string id;
        public string name;
        public int lv;
    }

    public class FriendAddResult
    {
        public string id;
        public string name;
        public int lv;
        public int type;
    }

    /// <summary>
    /// The hamper: a box costs boxCost vouchers (item 1000), a card openCost gems, a new deal
    /// refreshCost gems. The box dealt holds the cards in the order they open (empty: no box),
    /// opened of them are open, and bet multiplies the next reward.
    /// </summary>
    public class Hamper
    {
        public int boxCost;
        public int openCost;
        public int refreshCost;
        public List<HamperCard> cards = new List<HamperCard>();
        public List<int> order = new List<int>();
        public int opened;
        public int bet = 1;
    }

    public class HamperCard
    {
        public int level;
        public int type;
        public int id;
        public int num;
    }

    public class RankPlayer
    {
        public string id;
        public string name;
        public int lv;
        public int region;
        public int leagueLv;
        public long weeklyWinnings;
        public long lastWeeklyWinnings;
    }

    public class Item
    {
        public int type;
        public int id;
        public int num;
    }

    public class Promotion
    {
        public int id;
        public int subId;
        public int type;
        public long leftTime;
        public string resourceUrl;
        public string md5;
        public string resourceName;
        public List<PromotionObject> objects = new List<PromotionObject>();
    }

    /// <summary>
    /// One offer of a promotion: its store sku (billPrice), price and the items it gives.
    /// </summary>
    public class PromotionObject
    {
        public int objectId;
        public int price;
        public string billPrice;
        public List<Item> items = new List<Item>();
    }

    public static Player Load(string path)
    {
        JsonSerializerOptions options = new JsonSerializerOptions();
        options.IncludeFields = true;
        options.PropertyNameCaseInsensitive = true;
        return JsonSerializer.Deserialize<Player>(File.ReadAllText(path), options);
    }

    /// <summary>
    /// Item type 0 is coins, 1 is gems; any other is counted in items.
    /// </summary>
    public long Count(int type, int id)
    {
        if (type == 0) return coins;
        if (type == 1) return gems;
        long num;
        items.TryGetValue(type + ":" + id, out num);
        return num;
    }

    /// <summary>
    /// As Count, and type 3 adds free spins.
    /// </summary>
    public void Add(int type, int id, long num)
    {
        if (type == 0) coins += num;
        else if (type == 1) gems += num;
        else if (type == Var.ITEM_TYPE_PLAY_SPIN) freeSpins += (int)num;
        else items[type + ":" + id] = Count(type, id) + num;
    }
}
