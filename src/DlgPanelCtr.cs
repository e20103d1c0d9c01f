/*
 * Holds the scene's dialog controllers, hides them at start, wires their buttons and opens them on
 * request. Awake runs once. It makes a separate gem store when the gem slot shares the coin store
 * object, then binds button clicks and hides the dialogs. Last, it fills the festival, rank-rule,
 * piggy and reward dialogs with labels, child objects and bindings built in code. Each Show method
 * registers its dialog with the current scene controller through AddPanel before calling the
 * dialog's ShowIn.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 对话框面板：各对话框的节点，开始时都隐藏
/// </summary>
public class DlgPanelCtr : MonoBehaviour
{
    public NetWaiting NetWaiting;
    public OperationResponseDlgCtr operationResponseDlgCtr;
    public RewardDlgCtr rewardDlgCtr;
    public PackRewardDlgCtr PackRewardDlgCtr;
    public CueDlgCtr CueDlgCtr;
    public TipDlgCtr tipDlgCtr;
    public VipInheritDlgCtr VipInheritDlgCtr;
    public VipLevelUpDlgCtr VipLevelUpDlgCtr;
    public VipWelcomeDlgCtr VipWelcomeDlgCtr;
    public PiggyInfoDlgCtr PiggyInfoDlgCtr;
    /// <summary>
    /// 金币商店（id 0）和金条商店（id 1）
    /// </summary>
    public PurchaseDlgCtr coinDlgCtr;
    /// <summary>
    /// May reference the same object as coinDlgCtr in the scene. Awake then replaces it with a
    /// clone, so after Awake the two are separate dialogs and this one has id 1.
    /// </summary>
    public PurchaseDlgCtr gemDlgCtr;
    public FreeBonusDlgCtr freeBonusDlgCtr;
    public ExitDlgCtr exitDlgCtr;
    public ChallengeFriendDlgCtr ChallengeFriendDlgCtr;
    public RemoveFriendDlgCtr removeFriendDlgCtr;
    public FriendAddResultDlgCtr friendAddResultDlgCtr;
    public FacebookDlgCtr facebookDlgCtr;
    public ChangeNameDlgCtr changeNameDlgCtr;
    public ChangeCountryDlgCtr changeCountryDlgCtr;
    public LeaveDlgCtr leaveDlgCtr;
    public RankResultDlgCtr rankResultDlgCtr;
    public RankRuleDlgCtr rankRuleDlgCtr;
    public OpenHamperDlgCtr OpenHamperDlgCtr;
    public HamperInfoDlgCtr HamperInfoDlgCtr;
    public FestivalInfoDlgCtr FestivalInfoDlgCtr;
    public VictoryRewardDlgCtr VictoryRewardDlgCtr;
    public SlotRuleDlgCtr SlotRuleDlgCtr;
    public FestivalGetPrizeDlgCtr FestivalGetPrizeDlgCtr;
    public FestivalGetLetterDlgCtr FestivalGetLetterDlgCtr;
    public FestivalGetMissingLetterDlgCtr FestivalGetMissingLetterDlgCtr;
    public FestivalSellLetterDlgCtr FestivalSellLetterDlgCtr;
    public UniverseDlgCtr UniverseDlgCtr;
    public DDFestivalInfoDlgCtr DDFestivalInfoDlgCtr;
    public DailyBounsDlgCtr dailyBounsDlgCtr;
    public LevelUpDlgCtr levelUpDlgCtr;
    public CueBoxDlgCtr cueBoxDlgCtr;

    /// <summary>
    /// The order matters: the gem dialog must exist before BindButtons binds its close and video
    /// buttons. Otherwise the same buttons would be bound twice and the gem store would have none.
    /// </summary>
    void Awake()
    {
        Util3D.SetItemVisible(NetWaiting, false);

        // 两个商店是同一个窗体的两份：是同一个对象时，复制一份作金条商店
        if (gemDlgCtr == coinDlgCtr)
        {
            // Instantiate copies the whole coin store object, including its children and its
            // PurchaseDlgCtr, whose copy becomes the gem store.
            gemDlgCtr = ((GameObject)Instantiate(coinDlgCtr.gameObject)).GetComponent<PurchaseDlgCtr>();
            gemDlgCtr.name = "gemDlgCtr";
            // Parenting the clone under this controller keeps it in the same hierarchy as the
            // other dialogs.
            gemDlgCtr.transform.parent = transform;
        }
        // Set whether or not a clone was made, so the gem store carries id 1 either way.
        gemDlgCtr.id = 1;
        BindButtons();
        // The dialogs hidden in one loop. The festival dialogs are hidden in InitFestivalDlgs, and
        // six more are hidden one by one below.
        DoTweenAnimationPanel[] dlgs = { operationResponseDlgCtr, rewardDlgCtr, PackRewardDlgCtr, CueDlgCtr, tipDlgCtr,
            VipInheritDlgCtr, VipLevelUpDlgCtr, VipWelcomeDlgCtr, PiggyInfoDlgCtr, coinDlgCtr, gemDlgCtr, freeBonusDlgCtr, exitDlgCtr,
            ChallengeFriendDlgCtr, removeFriendDlgCtr, friendAddResultDlgCtr, facebookDlgCtr, changeNameDlgCtr, changeCountryDlgCtr,
            FestivalInfoDlgCtr, VictoryRewardDlgCtr, dailyBounsDlgCtr, levelUpDlgCtr, cueBoxDlgCtr };
        for (int i = 0; i < dlgs.Length; i++)
        {
            Util3D.SetItemVisible(dlgs[i], false);
        }
        Util3D.SetItemVisible(OpenHamperDlgCtr, false);
        Util3D.SetItemVisible(HamperInfoDlgCtr, false);
        Util3D.SetItemVisible(leaveDlgCtr, false);
        Util3D.SetItemVisible(rankResultDlgCtr, false);
        Util3D.SetItemVisible(rankRuleDlgCtr, false);
        Util3D.SetItemVisible(SlotRuleDlgCtr, false);
        // Each Init step sets up its own dialogs and reads no result of the others. All of them
        // assume the dialog references were assigned in the scene.
        InitFestivalDlgs();
        InitRankRuleDlg();
        InitPiggyInfoDlg();
        InitRewardDlgs();
    }

    /// <summary>
    /// 排行榜规则窗体的两个选项卡按钮各是一个（按钮的回调由窗体的 Awake 挂上），关闭按钮的 onClick
    /// </summary>
    void InitRankRuleDlg()
    {
        // When both tab fields point at one button, a copy is made so the dialog has two distinct
        // tab buttons.
        if (rankRuleDlgCtr.ruleBtn == rankRuleDlgCtr.overviewBtn)
        {
            rankRuleDlgCtr.ruleBtn = ((GameObject)Instantiate(rankRuleDlgCtr.overviewBtn.gameObject)).GetComponent<SimpleBtn>();
            rankRuleDlgCtr.ruleBtn.name = "ruleBtn";
            rankRuleDlgCtr.ruleBtn.transform.parent = rankRuleDlgCtr.transform;
            // Awake is sent again so the dialog's own setup, which hooks the tab callbacks, runs
            // with the new ruleBtn in place. Without it only the old button would be wired.
            rankRuleDlgCtr.gameObject.SendMessage("Awake");
        }
        Bind(rankRuleDlgCtr.transform.Find("closeBtn"), rankRuleDlgCtr.OnClose);
    }

    /// <summary>
    /// 存钱罐说明窗体的等级表：Piggy 表每个等级一行 levelN（等级、存钱上限、每局从入场费存入的比例和上限），
    /// 当前等级那行由 PiggyInfoDlgCtr 标亮
    /// </summary>
    void InitPiggyInfoDlg()
    {
        // Column child names, in the same order as the texts built below for each row.
        string[] names = { "levelLabel", "coinLabel", "feeLabel", "feeMaxLabel" };
        // Seven rows for levels 0 to 6, one for each of the seven levelN label fields on the
        // dialog.
        UILabel[][] rows = new UILabel[7][];
        for (int level = 0; level < rows.Length; level++)
        {
            PiggyData data = PiggyData.GetDataByLevel(level);
            // A level missing from the table gives an empty row, so no labels are looked up or
            // written for it. The fee share is shown as a rounded percentage: for example,
            // m_EntryFeeP 0.05 becomes "5%".
            string[] texts = data == null ? new string[0] : new string[] { data.m_Level.ToString(), data.RewardLimitItem.Num.ToString(),
                Mathf.RoundToInt(data.m_EntryFeeP * 100) + "%", data.m_EntryFeeMax.ToString() };
            rows[level] = new UILabel[texts.Length];
            for (int i = 0; i < texts.Length; i++)
            {
                // Labels are found by path; for example, level 2 column 1 is "level2/coinLabel".
                // The references are kept so the dialog can highlight the current level's row.
                rows[level][i] = PiggyInfoDlgCtr.transform.Find("level" + level + "/" + names[i]).GetComponent<UILabel>();
                rows[level][i].text = texts[i];
            }
        }
        // Rows are handed over by index. A level missing from the table leaves its field a
        // zero-length array.
        PiggyInfoDlgCtr.level0Labels = rows[0];
        PiggyInfoDlgCtr.level1Labels = rows[1];
        PiggyInfoDlgCtr.level2Labels = rows[2];
        PiggyInfoDlgCtr.level3Labels = rows[3];
        PiggyInfoDlgCtr.level4Labels = rows[4];
        PiggyInfoDlgCtr.level5Labels = rows[5];
        PiggyInfoDlgCtr.level6Labels = rows[6];
    }

    /// <summary>
    /// 奖励相关窗体的内容：奖励窗体和免费奖励窗体各自的奖励数，每日奖励、升级、
    /// 开宝箱窗体的按钮；买到的宝箱（购买窗体关闭时显示的物品）是开宝箱窗体要开的；球杆窗体的碎片
    /// </summary>
    void InitRewardDlgs()
    {
        // Each VipRewardNumCtr is a new object parented under the dialog's content, so it moves
        // and hides with that content.
        rewardDlgCtr.vipRewardNumCtr = NewVipRewardNumCtr(rewardDlgCtr.content.transform);
        freeBonusDlgCtr.vipRewardNumCtr = NewVipRewardNumCtr(freeBonusDlgCtr.resultContent.transform);
        Bind(dailyBounsDlgCtr.transform.Find("closeBtn"), dailyBounsDlgCtr.OnClose);
        // The collect button is a field on the dialog rather than a named child, so it is bound
        // through collectBtn.transform.
        Bind(dailyBounsDlgCtr.collectBtn.transform, dailyBounsDlgCtr.OnCollect);
        Bind(levelUpDlgCtr.transform.Find("closeBtn"), levelUpDlgCtr.OnClose);
        Bind(cueBoxDlgCtr.transform.Find("closeBtn"), cueBoxDlgCtr.OnClose);
        Bind(cueBoxDlgCtr.transform.Find("openBtn"), cueBoxDlgCtr.OnOpen);
        // When the operation response dialog reports a reward closing, a box reward's id is stored
        // on the cue box dialog, and ShowBuyCueBoxDlg later opens that dialog. Other reward types
        // are ignored here.
        operationResponseDlgCtr.onRewardDlgClose += delegate(int type, int id, int num, Vector3 pos)
        {
            if (type == Var.ITEM_TYPE_BOX) cueBoxDlgCtr.boxId = id;
        };
        // 球杆窗体的四块碎片（飞到球杆中间），在它第一次显示时就位
        GameObject fragments = new GameObject("fragmentsCtr");
        // Created inactive, so the fragments built under it stay hidden until the holder is
        // activated.
        fragments.SetActive(false);
        Util3D.SetParent(CueDlgCtr.transform, fragments.transform);
        // The scene's original fragments holder is replaced by the one built here. Unity's Destroy
        // takes effect at the end of the frame, so the old object still exists for the rest of
        // this Awake.
        Destroy(CueDlgCtr.fragmentsCtr.gameObject);
        CueDlgCtr.fragmentsCtr = fragments.AddComponent<FragmentsCtr>();
        // Four sprites and four end positions, paired by index. The end positions start as
        // Vector3.zero because a new array is zero-filled.
        CueDlgCtr.fragmentsCtr.fragments = new UISprite[4];
        CueDlgCtr.fragmentsCtr.moveEndAnimation = new Vector3[4];
        for (int i = 0; i < 4; i++)
        {
            // Each sprite gets its own object, named fragment0 to fragment3, under the holder.
            CueDlgCtr.fragmentsCtr.fragments[i] = new GameObject("fragment" + i).AddComponent<UISprite>();
            Util3D.SetParent(fragments.transform, CueDlgCtr.fragmentsCtr.fragments[i].transform);
        }
    }

    /// <summary>
    /// Builds an empty object with a VipRewardNumCtr and parents it under the given transform
    /// through Util3D.SetParent.
    /// </summary>
    static VipRewardNumCtr NewVipRewardNumCtr(Transform parent)
    {
        VipRewardNumCtr vipRewardNumCtr = new GameObject("vipRewardNumCtr").AddComponent<VipRewardNumCtr>();
        Util3D.SetParent(parent, vipRewardNumCtr.transform);
        return vipRewardNumCtr;
    }

    /// <summary>
    /// 节日对话框的内容：买字母的十个字母，加减和其他按钮的 onClick；开始时隐藏
    /// </summary>
    void InitFestivalDlgs()
    {
        // One letter item for each entry in Var.CUR_LETTES, each a new object under the get-letter
        // dialog's content.
        FestivalGetLetterDlgCtr.letters = new LetterChangeableItem[Var.CUR_LETTES.Length];
        for (int i = 0; i < FestivalGetLetterDlgCtr.letters.Length; i++)
        {
            GameObject letter = new GameObject("letter" + i);
            Util3D.SetParent(FestivalGetLetterDlgCtr.content.transform, letter.transform);
            FestivalGetLetterDlgCtr.letters[i] = letter.AddComponent<LetterChangeableItem>();
        }
        // The sell dialog's single letter item joins the same list, so its add and sub buttons are
        // bound the same way as the buy dialog's letters.
        List<LetterChangeableItem> changeables = new List<LetterChangeableItem>(FestivalGetLetterDlgCtr.letters);
        changeables.Add(FestivalSellLetterDlgCtr.letterItem);
        foreach (LetterChangeableItem item in changeables)
        {
            // Bind looks for addBtn and subBtn children under each item's own transform.
            Bind(item.transform.Find("addBtn"), item.OnAdd);
            Bind(item.transform.Find("subBtn"), item.OnSub);
        }
        Bind(FestivalGetPrizeDlgCtr.transform.Find("closeBtn"), FestivalGetPrizeDlgCtr.OnClose);
        Bind(FestivalGetLetterDlgCtr.transform.Find("closeBtn"), FestivalGetLetterDlgCtr.OnClose);
        Bind(FestivalGetLetterDlgCtr.transform.Find("moreCoinBtn"), FestivalGetLetterDlgCtr.OnMoreCoin);
        Bind(FestivalGetLetterDlgCtr.transform.Find("buyBtn"), FestivalGetLetterDlgCtr.OnBuyLetter);
        Bind(FestivalGetMissingLetterDlgCtr.transform.Find("closeBtn"), FestivalGetMissingLetterDlgCtr.OnClose);
        Bind(FestivalGetMissingLetterDlgCtr.transform.Find("buyBtn"), FestivalGetMissingLetterDlgCtr.OnBuyMissing);
        Bind(FestivalGetMissingLetterDlgCtr.transform.Find("openBoxBtn"), FestivalGetMissingLetterDlgCtr.OnOpenBox);
        Bind(FestivalGetMissingLetterDlgCtr.transform.Find("moreCoinBtn"), FestivalGetMissingLetterDlgCtr.OnMoreCoin);
        Bind(FestivalSellLetterDlgCtr.transform.Find("closeBtn"), FestivalSellLetterDlgCtr.OnClose);
        Bind(FestivalSellLetterDlgCtr.transform.Find("maxBtn"), FestivalSellLetterDlgCtr.OnMax);
        Bind(FestivalSellLetterDlgCtr.transform.Find("exchangeBtn"), FestivalSellLetterDlgCtr.OnExchange);
        Bind(UniverseDlgCtr.transform.Find("okBtn"), UniverseDlgCtr.OnOk);
        Bind(UniverseDlgCtr.cancelBtn.transform, UniverseDlgCtr.OnCancel);
        Bind(DDFestivalInfoDlgCtr.transform.Find("closeBtn"), DDFestivalInfoDlgCtr.OnClose);
        Bind(DDFestivalInfoDlgCtr.letterBtn.transform, DDFestivalInfoDlgCtr.OnLetter);
        Bind(DDFestivalInfoDlgCtr.coinBtn.transform, DDFestivalInfoDlgCtr.OnCoin);
        Bind(FestivalInfoDlgCtr.transform.Find("closeBtn"), FestivalInfoDlgCtr.OnClose);
        // The festival dialogs are hidden here rather than in Awake's loop. Awake calls this after
        // its own loop, so they also start hidden.
        DoTweenAnimationPanel[] dlgs = { FestivalGetPrizeDlgCtr, FestivalGetLetterDlgCtr, FestivalGetMissingLetterDlgCtr, FestivalSellLetterDlgCtr, UniverseDlgCtr, DDFestivalInfoDlgCtr };
        for (int i = 0; i < dlgs.Length; i++)
        {
            Util3D.SetItemVisible(dlgs[i], false);
        }
    }

    /// <summary>
    /// 对话框按钮的 onClick
    /// </summary>
    void BindButtons()
    {
        // Buttons stored as fields, such as okBtn and videoBtn, are bound directly; the rest are
        // looked up by child name.
        Bind(operationResponseDlgCtr.okBtn.transform, operationResponseDlgCtr.OnDone);
        Bind(rewardDlgCtr.transform.Find("closeBtn"), rewardDlgCtr.OnClose);
        Bind(PackRewardDlgCtr.transform.Find("okBtn"), PackRewardDlgCtr.OnOK);
        Bind(CueDlgCtr.transform.Find("closeBtn"), CueDlgCtr.OnClose);
        Bind(tipDlgCtr.transform.Find("closeBtn"), tipDlgCtr.OnClose);
        Bind(coinDlgCtr.transform.Find("closeBtn"), coinDlgCtr.OnClose);
        Bind(coinDlgCtr.videoBtn.transform, coinDlgCtr.OnVideo);
        Bind(gemDlgCtr.transform.Find("closeBtn"), gemDlgCtr.OnClose);
        Bind(gemDlgCtr.videoBtn.transform, gemDlgCtr.OnVideo);
        Bind(freeBonusDlgCtr.transform.Find("closeBtn"), freeBonusDlgCtr.OnClose);
        Bind(VipInheritDlgCtr.transform.Find("closeBtn"), VipInheritDlgCtr.OnClose);
        Bind(VipLevelUpDlgCtr.transform.Find("closeBtn"), VipLevelUpDlgCtr.OnClose);
        Bind(VipLevelUpDlgCtr.transform.Find("privBtn"), VipLevelUpDlgCtr.ShowPriv);
        Bind(VipWelcomeDlgCtr.transform.Find("closeBtn"), VipWelcomeDlgCtr.OnClose);
        Bind(VipWelcomeDlgCtr.transform.Find("vipBtn"), VipWelcomeDlgCtr.ShowVip);
        Bind(PiggyInfoDlgCtr.transform.Find("closeBtn"), PiggyInfoDlgCtr.OnClose);
        Bind(OpenHamperDlgCtr.transform.Find("openBtn"), OpenHamperDlgCtr.OnOpenHamper);
        Bind(OpenHamperDlgCtr.transform.Find("closeBtn"), OpenHamperDlgCtr.OnClose);
        Bind(HamperInfoDlgCtr.transform.Find("closeBtn"), HamperInfoDlgCtr.OnClose);
        Bind(exitDlgCtr.transform.Find("okBtn"), exitDlgCtr.OnOk);
        Bind(exitDlgCtr.transform.Find("cancelBtn"), exitDlgCtr.OnCancel);
        Bind(exitDlgCtr.transform.Find("moreGameBtn"), exitDlgCtr.OnMoreGame);
        Bind(removeFriendDlgCtr.transform.Find("okBtn"), removeFriendDlgCtr.OnOk);
        Bind(removeFriendDlgCtr.transform.Find("cancelBtn"), removeFriendDlgCtr.OnCancel);
        Bind(friendAddResultDlgCtr.transform.Find("closeBtn"), friendAddResultDlgCtr.OnClose);
        Bind(facebookDlgCtr.transform.Find("closeBtn"), facebookDlgCtr.OnClose);
        Bind(facebookDlgCtr.transform.Find("connectBtn"), facebookDlgCtr.OnConnect);
        Bind(leaveDlgCtr.transform.Find("leaveBtn"), leaveDlgCtr.OnLeave);
        Bind(leaveDlgCtr.transform.Find("cancelBtn"), leaveDlgCtr.OnCancle);
        Bind(rankResultDlgCtr.transform.Find("closeBtn"), rankResultDlgCtr.OnClose);
        Bind(rankResultDlgCtr.transform.Find("doneBtn"), rankResultDlgCtr.OnDone);
        Bind(SlotRuleDlgCtr.transform.Find("closeBtn"), SlotRuleDlgCtr.OnClose);
        Bind(VictoryRewardDlgCtr.transform.Find("closeBtn"), VictoryRewardDlgCtr.OnClose);
    }

    /// <summary>
    /// 按钮上有文字（Label 子节点）
    /// </summary>
    public static void Bind(Transform button, EventDelegate.Callback onClick)
    {
        button.Find("Label").GetComponent<UILabel>();
        // EventDelegate.Add registers the callback on the onClick list of the button's UIButton,
        // so the transform must carry a UIButton component.
        EventDelegate.Add(button.GetComponent<UIButton>().onClick, onClick);
    }

    public void ShowCoinDlg()
    {
        ShowPurchaseDlg(coinDlgCtr);
    }

    public void ShowGemDlg()
    {
        ShowPurchaseDlg(gemDlgCtr);
    }

    /// <summary>
    /// Shared by the coin and gem entry points. Which store opens depends only on the dialog passed
    /// in, and their ids (0 or 1) tell them apart.
    /// </summary>
    void ShowPurchaseDlg(PurchaseDlgCtr dlg)
    {
        // AddPanel runs before ShowIn, the same order every Show method here follows.
        GameMgr.Instance().M_CurSceneCtr.AddPanel(dlg);
        dlg.ShowIn(0.3f);
    }

    /// <summary>
    /// True when either store's own GameObject is active, regardless of its parents' state.
    /// </summary>
    public bool IsShowingCoinGem()
    {
        return coinDlgCtr.gameObject.activeSelf || gemDlgCtr.gameObject.activeSelf;
    }

    /// <summary>
    /// type 见 Var.OPERATION_*（0 购买，3 领奖，4 转盘...）
    /// </summary>
    public void ShowOperationgResponseDlg(int type, bool scaleShake = false)
    {
        // Passes type and scaleShake through the dialog's three-argument ShowIn, with a 0.3 second
        // fade.
        GameMgr.Instance().M_CurSceneCtr.AddPanel(operationResponseDlgCtr);
        operationResponseDlgCtr.ShowIn(0.3f, type, scaleShake);
    }

    /// <summary>
    /// type 为 CCGetRewardRequest.Type（每小时奖励、视频奖励）
    /// </summary>
    public void ShowFreeBonusDlg(int type)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(freeBonusDlgCtr);
        freeBonusDlgCtr.ShowIn(0.3f, type);
    }

    /// <summary>
    /// 上周排行榜的结果，type 1世界，2地区，4联赛
    /// </summary>
    public void ShowRankResultDlg(int type)
    {
        // The rank dialogs use a 0.5 second fade, longer than the 0.3 used by most others here.
        GameMgr.Instance().M_CurSceneCtr.AddPanel(rankResultDlgCtr);
        rankResultDlgCtr.ShowIn(0.5f, type);
    }

    /// <summary>
    /// 排行榜的规则，type 1世界，2地区，4联赛（联赛的等级和奖励）
    /// </summary>
    public void ShowRankRuleDlg(int type)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(rankRuleDlgCtr);
        rankRuleDlgCtr.ShowIn(0.5f, type);
    }

    public void ShowCueDlg(int cueId)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(CueDlgCtr);
        CueDlgCtr.ShowIn(cueId);
    }

    /// <summary>
    /// 买了宝箱后打开开箱的窗体
    /// </summary>
    public void ShowBuyCueBoxDlg()
    {
        // The box to open is the id recorded by the reward-close handler set up in InitRewardDlgs.
        GameMgr.Instance().M_CurSceneCtr.AddPanel(cueBoxDlgCtr);
        cueBoxDlgCtr.ShowIn(0.3f);
    }

    /// <summary>
    /// 改名窗体，name 为要用的名字
    /// </summary>
    public void ShowChangeNameDlg(string name)
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(changeNameDlgCtr);
        changeNameDlgCtr.ShowIn(0.3f, name);
    }

    public void ShowVipWelcomeDlg()
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(VipWelcomeDlgCtr);
        // Uses ShowIn's default duration.
        VipWelcomeDlgCtr.ShowIn();
    }

    public void ShowChangeCountryDlg()
    {
        GameMgr.Instance().M_CurSceneCtr.AddPanel(changeCountryDlgCtr);
        changeCountryDlgCtr.ShowIn(0.3f);
    }
}
