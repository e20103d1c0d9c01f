/*
 * Drives the in-game overlay. PlaySceneCtr shows it when a game starts, hides it on the way back
 * to the menu, and routes PoolCtr's tip, pot and turn events to OnTip, OnPotBall and OnTurn. Show
 * resets the player and ball-slot widgets, then calls OnTurn for whoever is already at the table,
 * so the highlight is right before the first turn event arrives.
 */
using UnityEngine;

/// <summary>
/// 游戏面板：双方信息、帮助提示、球槽、击球方向微调、力度条、聊天按钮和聊天面板。开局时 Show，回到菜单时 Hide；
/// 球桌（PoolCtr）的提示、进球和换人在这里显示
/// </summary>
public class PlayPanelCtr : MonoBehaviour
{
    public RoleGroupCtr roleGroupCtr;
    public HelpInfoGroupCtr helpInfoGroupCtr;
    public BallSlotMgr ballSlotMgr;
    public FineAdjustDirCtr fineAdjustDirCtr;
    public PowerBarCtr powerBarCtr;
    public UIButton chatBtn;
    public ChatGroupCtr chatGroupCtr;

    /// <summary>
    /// 聊天项预制体上的脚本，聊天面板的两个选项卡按钮各是一个、
    /// 是面板每次显示时都要打开的部分，聊天按钮的 onClick
    /// </summary>
    void Awake()
    {
        (Resources.Load("VALVIVIO/Chat/WordsChatItem") as GameObject).GetComponent<WordsChatItem>();
        (Resources.Load("VALVIVIO/Chat/EmojiChatItem") as GameObject).GetComponent<EmojiChatItem>();
        // If a single button fills both fields in the scene, a copy of it becomes the emoji tab,
        // so the two tabs end up as separate objects.
        if (chatGroupCtr.emojiBtn == chatGroupCtr.wordsBtn)
        {
            chatGroupCtr.emojiBtn = ((GameObject)Instantiate(chatGroupCtr.wordsBtn.gameObject)).GetComponent<SelectBtn>();
            chatGroupCtr.emojiBtn.name = "emojiBtn";
            chatGroupCtr.emojiBtn.transform.parent = chatGroupCtr.transform;
        }
        chatGroupCtr.basicObjs = new GameObject[] { chatGroupCtr.wordsBtn.gameObject, chatGroupCtr.emojiBtn.gameObject };
        EventDelegate.Add(chatBtn.onClick, OnChat);
        // Chat starts closed, and Show closes it again at each new game.
        chatGroupCtr.Hide();
    }

    /// <summary>
    /// 开局：双方信息，球槽清空，先手高亮
    /// </summary>
    public void Show()
    {
        Util3D.SetItemVisible(this, true, false);
        chatGroupCtr.Hide();
        roleGroupCtr.Init();
        ballSlotMgr.Init();
        // Uses the player the rule already put at the table, e.g. 1 when the server gave the
        // opponent the break.
        OnTurn(GameMgr.Instance().M_PlaySceneCtr.poolCtr.Table.getRoundState().currentPlayer);
    }

    public void Hide()
    {
        Util3D.SetItemVisible(this, false, false);
    }

    void OnChat()
    {
        chatGroupCtr.Init();
        chatGroupCtr.Show();
    }

    public void OnTip(string tip)
    {
        UIMgr2D.Instance().infPanelCtr.ShowGameTip(tip);
    }

    /// <summary>
    /// 进袋的球放进球槽：8球的全色球 1-7 在 0-6，花色球 9-15 在 7-13（8号球没有槽）；9球的 1-9 在 0-8
    /// </summary>
    public void OnPotBall(int ballId)
    {
        // poolType 0 is 8-ball and 1 is 9-ball, as PoolCtr.StartGame sets it.
        bool isEightBall = GameData.Instance().poolData.poolType == 0;
        if (ballId == 0 || (isEightBall && ballId == 8))
        {
            return;
        }
        // Example: in 8-ball, ball 12 goes to slot 10 and ball 3 to slot 2; in 9-ball, ball 9 goes
        // to slot 8.
        ballSlotMgr.FillBall(isEightBall && ballId > 8 ? ballId - 2 : ballId - 1, ballId);
    }

    /// <summary>
    /// 换人（playId 0 为自己）：高亮击球方；分了全色/花色后，击球方那一组的球槽亮；对手是电脑或网络对手时，
    /// 对手击球时微调变灰
    /// </summary>
    public void OnTurn(int playId)
    {
        roleGroupCtr.SetCurPlayer(playId);
        VSRule.GameRoundState state = GameMgr.Instance().M_PlaySceneCtr.poolCtr.Table.getRoundState() as VSRule.GameRoundState;
        // A round state that is not a VSRule state counts as no groups chosen yet.
        int camp = state == null ? 0 : state.campstate;
        // -1 means no groups yet. Otherwise the value is 0 when the shooter holds the group that
        // campstate 1 gives to player 0, else 1. Example: campstate 2 with playId 0 gives 1;
        // campstate 1 with playId 1 also gives 1.
        ballSlotMgr.UpdateUI_FillBallColor(camp == 0 ? -1 : ((camp == 1) == (playId == 0) ? 0 : 1));
        PoolData poolData = GameData.Instance().poolData;
        // In a local two-player game both sides may adjust, so the control is greyed only while an
        // AI or network opponent shoots.
        fineAdjustDirCtr.SetGray((poolData.isOpponentAI || poolData.isNetVs) && playId == 1);
    }
}
