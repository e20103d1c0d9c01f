/*
 * Scene root for the NGUI interface: it holds inspector references to panels and atlases and
 * publishes itself as the static instance in Awake. Awake then prepares the views in a fixed
 * order: VIP pages, then the friend and play panels hidden, then the hamper, midsummer, event
 * content and festival views. It does this by building child objects, reparenting nodes, binding
 * clicks through DlgPanelCtr.Bind and hiding each view. The remaining methods forward refresh
 * calls to the menu's groups and look up cues in the cue table.
 */
using System.Reflection;
using UnityEngine;

/// <summary>
/// NGUI 界面根节点：对话框、菜单等面板都在它下面。
/// </summary>
public class UIMgr2D : MonoBehaviour
{
    /// <summary>
    /// Set in Awake; Instance returns null before that.
    /// </summary>
    static UIMgr2D g_Instance;

    public DlgPanelCtr dlgPanelCtr;
    public MenuPanelCtr menuPanelCtr;
    public EffectPanelCtr effectPanelCtr;
    public ShopPanelCtr shopPanelCtr;
    public InfPanelCtr infPanelCtr;
    public FriendDlgCtr FriendDlgCtr;
    public VipView VipView;
    public VipPrivilegeView VipPrivilegeView;
    public PlayPanelCtr playPanelCtr;
    public MidsummerView MidsummerView;
    public EventContentView EventContentView;
    /// <summary>
    /// 转盘（SlotCtr.Instance）
    /// </summary>
    public SlotCtr slotCtr;
    public HamperView HamperView;
    public Slot3dUiCtr slot3dUiCtr;
    public FestivalView FestivalView;
    public FestivalHamperView FestivalHamperView;

    public UIAtlas SlotAtlas;
    public UIAtlas itemsAltas;
    public UIAtlas menuAtlas;
    public UIAtlas EventAtlas;
    public UIAtlas HamperAtlas;
    public UIAtlas FestivalAtlas;

    public static UIMgr2D Instance()
    {
        return g_Instance;
    }

    void Awake()
    {
        // Assigned before the Init calls, so anything reached from them can already use
        // Instance().
        g_Instance = this;
        InitVipPages();
        Util3D.SetItemVisible(FriendDlgCtr, false);
        // Passing false deactivates only the play panel's own object and leaves its children's
        // active flags as they are.
        Util3D.SetItemVisible(playPanelCtr, false, false);
        InitHamperView();
        InitMidsummerView();
        InitEventContentView();
        InitFestivalViews();
    }

    /// <summary>
    /// 节日页面和节日美人鱼界面的内容：按钮的 onClick，美人鱼的九张牌（同美人鱼界面）；开始时隐藏
    /// </summary>
    void InitFestivalViews()
    {
        DlgPanelCtr.Bind(FestivalView.transform.Find("closeBtn"), FestivalView.OnClose);
        DlgPanelCtr.Bind(FestivalView.transform.Find("prizeBtn"), FestivalView.OnPrize);
        DlgPanelCtr.Bind(FestivalView.transform.Find("infoBtn"), FestivalView.OnInfo);
        Util3D.SetItemVisible(FestivalView, false);

        FestivalHamperView view = FestivalHamperView;
        view.cards = new HamperCard[9];
        for (int i = 0; i < view.cards.Length; i++)
        {
            GameObject card = new GameObject("card" + i);
            Util3D.SetParent(view.cardParent, card.transform);
            // Column i % 3 gives x = -220, 0 or 220, and row i / 3 gives y = 280, 0 or -280; for
            // example, card 5 sits at (220, 0).
            card.transform.localPosition = new Vector3((i % 3 - 1) * 220f, (1 - i / 3) * 280f, 0f);
            view.cards[i] = card.AddComponent<HamperCard>();
        }
        // Setting transform.parent directly keeps the world position, unlike Util3D.SetParent,
        // which resets position, rotation, scale and layer.
        view.startBtn.transform.parent = view.bottomGroup.transform;
        // costGroup/costBg is a path below the view, so costLabel moves two levels down under
        // costBg.
        view.costLabel.transform.parent = view.transform.Find("costGroup/costBg");
        DlgPanelCtr.Bind(view.resetBtn.transform, view.OnReset);
        DlgPanelCtr.Bind(view.startBtn.transform, view.OnStart);
        DlgPanelCtr.Bind(view.transform.Find("closeBtn"), view.OnClose);
        DlgPanelCtr.Bind(view.transform.Find("infoBtn"), view.OnInfo);
        DlgPanelCtr.Bind(view.transform.Find("moreGemBtn"), view.OnMoreGem);
        Util3D.SetItemVisible(view, false);
    }

    /// <summary>
    /// 美人鱼界面的内容：九张牌，开始按钮在底部，价格框，按钮的 onClick；开始时隐藏
    /// </summary>
    void InitHamperView()
    {
        // Same 3x3 layout as the festival hamper, e.g. card 0 at (-220, 280) and card 8 at (220,
        // -280).
        HamperView.cards = new HamperCard[9];
        for (int i = 0; i < HamperView.cards.Length; i++)
        {
            GameObject card = new GameObject("card" + i);
            // SetParent zeroes position and scale and copies the parent's layer, so the position
            // set next is relative to cardParent.
            Util3D.SetParent(HamperView.cardParent, card.transform);
            card.transform.localPosition = new Vector3((i % 3 - 1) * 220f, (1 - i / 3) * 280f, 0f);
            HamperView.cards[i] = card.AddComponent<HamperCard>();
        }
        HamperView.startBtn.transform.parent = HamperView.bottomGroup.transform;
        HamperView.costLabel.transform.parent = HamperView.transform.Find("costGroup/costBg");
        DlgPanelCtr.Bind(HamperView.resetBtn.transform, HamperView.OnReset);
        DlgPanelCtr.Bind(HamperView.startBtn.transform, HamperView.OnStart);
        DlgPanelCtr.Bind(HamperView.transform.Find("closeBtn"), HamperView.OnClose);
        DlgPanelCtr.Bind(HamperView.transform.Find("infoBtn"), HamperView.OnInfo);
        DlgPanelCtr.Bind(HamperView.transform.Find("moreGemBtn"), HamperView.OnMoreGem);
        Util3D.SetItemVisible(HamperView, false);
    }

    /// <summary>
    /// 节日页面的内容：两个标签页底部的代币数和剩余时间（序列化的私有数组），
    /// 拿代币页的买代币、打好球两项，按钮的 onClick，阶段奖励项预制体上的脚本；开始时隐藏
    /// </summary>
    void InitMidsummerView()
    {
        Transform view = MidsummerView.transform;
        // The fields are private, so they are set by reflection; the first entry belongs to the
        // task tab and the second to the get-coin tab.
        SetSerializedField(MidsummerView, "coinNumLabels", new UILabel[] { view.Find("taskPanel/coinNumLabel").GetComponent<UILabel>(), view.Find("getCoinBottomPanel/coinNumLabel").GetComponent<UILabel>() });
        SetSerializedField(MidsummerView, "leftTimeLabels", new UILabel[] { view.Find("taskPanel/leftTimeLabel").GetComponent<UILabel>(), view.Find("getCoinBottomPanel/leftTimeLabel").GetComponent<UILabel>() });
        view.Find("getCoinPanel/buyChipItem").GetComponent<MidsummerGetCoinItemBuyChip>();
        view.Find("getCoinPanel/goodPerformItem").GetComponent<MidsummerGetCoinItemGoodPerform>();
        (Resources.Load("VALVIVIO/_Festival/_Midsummer/MidsummerStageTaskItem") as GameObject).GetComponent<MidsummerStageTaskItem>();
        DlgPanelCtr.Bind(view.Find("closeBtn"), MidsummerView.OnClose);
        DlgPanelCtr.Bind(view.Find("infoBtn"), MidsummerView.OnInfo);
        DlgPanelCtr.Bind(view.Find("moreCoinBtn"), MidsummerView.OnMoreFestivalCoin);
        // The two tab buttons switch between the task and get-coin halves of the page.
        DlgPanelCtr.Bind(view.Find("taskTabBtn"), MidsummerView.SwitchToTask);
        DlgPanelCtr.Bind(view.Find("getCoinTabBtn"), MidsummerView.SwitchToGetCoin);
        Util3D.SetItemVisible(MidsummerView, false);
    }

    /// <summary>
    /// 活动内容页的结构：每日奖励（挡位及其最终奖励图上的数量，每日任务、全部奖励按钮）和活动兑换项两部分；开始时隐藏
    /// </summary>
    void InitEventContentView()
    {
        EventContentView view = EventContentView;
        // Daily-reward parts go under dailyRewardsObj and event parts under eventObj; reparenting
        // through transform.parent keeps their world positions.
        view.eventTier.transform.parent = view.dailyRewardsObj.transform;
        view.dailyTaskView.transform.parent = view.dailyRewardsObj.transform;
        view.eventTier.finalRewardSprite.transform.Find("Label").GetComponent<UILabel>();
        DlgPanelCtr.Bind(view.dailyRewardsObj.transform.Find("showAllRewardBtn"), view.OnShowAllReward);
        view.infoLabel.transform.parent = view.eventObj.transform;
        view.periodLabel.transform.parent = view.eventObj.transform;
        view.scrollView.transform.parent = view.eventObj.transform;
        view.itemParent.parent = view.scrollView.transform;
        Util3D.SetItemVisible(view, false);
    }

    /// <summary>
    /// 设置私有的序列化字段（[SerializeField]）
    /// </summary>
    static void SetSerializedField(Object target, string name, object value)
    {
        // Only instance fields of the runtime type of target are searched, with the non-public
        // flag set.
        target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }

    /// <summary>
    /// 刷新菜单外的玩家信息（名字、等级、金币）
    /// </summary>
    public void UpdateUI_Out()
    {
        // Refreshes the top bar plus the out-of-menu state of the bottom and main groups;
        // UpdateUI_Menu refreshes only the top bar.
        menuPanelCtr.topGroupCtr.UpdateUI();
        menuPanelCtr.bottomGroupCtr.UpdateUI_Out();
        menuPanelCtr.menuMainGroupCtr.UpdateUI_Out();
    }

    /// <summary>
    /// 数据同步后刷新菜单（顶栏）
    /// </summary>
    public void UpdateUI_Menu()
    {
        menuPanelCtr.topGroupCtr.UpdateUI();
    }

    /// <summary>
    /// 球杆表中是否有这根球杆
    /// </summary>
    public bool ExistCue(int cueId)
    {
        return CueData.GetDataById(cueId) != null;
    }

    /// <summary>
    /// VIP 页：两页先隐藏；关闭、特权按钮；VIP 页的 15 个进度球
    /// （VipBall01..VipBall15，各带一个球的图）；特权项预制体的 6 个加成格（各带一个当前等级的标记）
    /// </summary>
    void InitVipPages()
    {
        Util3D.SetItemVisible(VipView, false);
        Util3D.SetItemVisible(VipPrivilegeView, false);
        // Buttons are located by child name, so renaming closeBtn or privilegeBtn in the prefab
        // breaks this wiring.
        EventDelegate.Add(VipView.transform.Find("closeBtn").GetComponent<UIButton>().onClick, VipView.OnClose);
        EventDelegate.Add(VipView.transform.Find("privilegeBtn").GetComponent<UIButton>().onClick, VipView.OnShowPrivilege);
        EventDelegate.Add(VipPrivilegeView.transform.Find("closeBtn").GetComponent<UIButton>().onClick, VipPrivilegeView.OnClose);

        Transform ballFrame = VipView.transform.Find("Content/Mid/SptBallFrame");
        for (int i = 1; i <= 15; i++)
        {
            // Ball names are zero-padded to two digits, e.g. i = 3 gives VipBall03/Ball.
            ballFrame.Find(string.Format("VipBall{0:D2}/Ball", i));
        }

        // Works on the loaded prefab asset, not on an instance of it.
        VipPrivilegeItem item = (Resources.Load("VALVIVIO/_Vip/VipPrivilegeItem") as GameObject).GetComponent<VipPrivilegeItem>();
        item.betLabels = new UILabel[6];
        for (int i = 0; i < item.betLabels.Length; i++)
        {
            // Labels are numbered from 1, so index 0 maps to betLabel1 and index 5 to betLabel6.
            item.betLabels[i] = item.transform.Find("betLabel" + (i + 1)).GetComponent<UILabel>();
            item.betLabels[i].transform.Find("Curr");
        }
    }
}
