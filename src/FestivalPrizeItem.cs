/*
 * One prize row: a word taken from an exchange table row whose cost items are letters. It is shown
 * as a centred line of letter tiles, with the reward and an exchange button. Init stores the data
 * and the shared letter map and copies the owned counts. It builds the tiles on the first call and
 * only refreshes them afterwards, then updates the title and button. The button is enabled while
 * the server's exchange count is below the row's limit. Pressing it either opens the
 * missing-letter dialog or sends the exchange request; the dialog later hands the reply back
 * through OnResponseGetReward.
 */
using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// 节日奖品：一个单词（兑换表的一行，每个消耗是一个字母）换一个奖品。单词的字母按顺序排开，有的亮、缺的灰；
/// 兑换时字母齐了向服务器兑换，缺字母就打开缺字母对话框。
/// </summary>
public class FestivalPrizeItem : MonoBehaviour
{
    public Transform letterParent;
    public UILabel titleLabel;
    public UISprite rewardSprite;
    public UILabel rewardNumLabel;
    public UIButton exchangeBtn;

    protected FestivalModule _module;
    protected Dictionary<int, CCItem> _ownedLetters;
    protected FestivalGetPrizeDlgCtr _getPrizeDlgCtr;
    /// <summary>
    /// 每个字母有几个（刷新字母时用）
    /// </summary>
    protected Dictionary<int, int> _ownedLetterNumForUpdate = new Dictionary<int, int>();
    protected bool _letterInited;
    protected List<LetterItem> _letterItems = new List<LetterItem>();

    private readonly int LetterWidth = 60;
    private ActivityExchangeData _exchangeData;

    public int Id
    {
        get { return _exchangeData != null ? _exchangeData.m_Id : -1; }
    }

    public void Init(ActivityExchangeData data, Dictionary<int, CCItem> ownedLetters, FestivalGetPrizeDlgCtr getPrizeDlgCtr)
    {
        _exchangeData = data;
        _ownedLetters = ownedLetters;
        _getPrizeDlgCtr = getPrizeDlgCtr;
        if (_module == null)
        {
            _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        }

        _ownedLetterNumForUpdate.Clear();
        foreach (KeyValuePair<int, CCItem> kvp in ownedLetters)
        {
            _ownedLetterNumForUpdate[kvp.Key] = kvp.Value.Num;
        }

        // Tiles are created once per row object; later Init calls keep them and only change their
        // counts.
        if (_letterInited)
        {
            UpdateLetter();
        }
        else
        {
            InitLetterItems();
        }

        UpdateUi();
    }

    /// <summary>
    /// 单词的每个字母一项
    /// </summary>
    protected virtual void InitLetterItems()
    {
        _letterInited = true;
        for (int i = 0; i < _exchangeData.CostItems.Length; i++)
        {
            LetterItem letterItem = _module.GenLetterItem();
            letterItem.transform.parent = letterParent;
            letterItem.transform.localScale = Vector3.one;
            letterItem.name = "LetterItem" + i;
            // Each cost item's id picks the tile's letter from LetterIdDict; an id missing from
            // that map throws KeyNotFoundException.
            letterItem.Letter = _module.Model.LetterIdDict[_exchangeData.CostItems[i].Id];
            _letterItems.Add(letterItem);
        }
        LayoutLetters();
        UpdateLetter();
    }

    /// <summary>
    /// 字母一排，居中
    /// </summary>
    protected void LayoutLetters()
    {
        for (int i = 0; i < _letterItems.Count; i++)
        {
            // Offsets are centred on zero. For example, with four tiles and width 60 the offsets
            // are (0-1.5)*60 = -90, then -30, 30 and 90.
            _letterItems[i].transform.localPosition = new Vector3((i - (_letterItems.Count - 1) / 2f) * LetterWidth, 0, 0);
        }
    }

    /// <summary>
    /// 按各字母的数量刷新字母项；同一个字母出现几次时，后面的少算前面的（有一个 R 时第二个 R 是 0，显示灰）
    /// </summary>
    protected void UpdateLetter()
    {
        // Works on a copy so the snapshot stays intact. Each tile shows what is left before it and
        // then uses one. With 1 owned, the first of two tiles for that letter shows 1 and the
        // second shows 0; with 3 owned they show 3 and 2.
        Dictionary<int, int> left = new Dictionary<int, int>(_ownedLetterNumForUpdate);
        for (int i = 0; i < _letterItems.Count; i++)
        {
            int id = _letterItems[i].Id;
            int num;
            left.TryGetValue(id, out num);
            left[id] = num - 1;
            // Negative leftovers are clamped to 0 for display.
            CCItem data = CCItem.CreateBuilder().SetType(Var.FESTIVAL_ITEM_TYPE_ALPHABET).SetId(id).SetNum(Mathf.Max(num, 0)).Build();
            _letterItems[i].Init(data, _letterItems[i].Letter, null, false);
        }
    }

    protected virtual void UpdateUi()
    {
        UpdateTitle();
        UpdateBtn();
    }

    protected virtual void UpdateTitle()
    {
        titleLabel.text = _exchangeData.m_Title;
        // Only the first exchange item is shown as the reward.
        SpriteName.UpdateUISpriteName(_exchangeData.ExchangeItems[0].Type, _exchangeData.ExchangeItems[0].Id, rewardSprite);
        rewardNumLabel.text = "x" + _exchangeData.ExchangeItems[0].Num;
    }

    /// <summary>
    /// 换够了次数就不能再换
    /// </summary>
    protected virtual void UpdateBtn()
    {
        exchangeBtn.isEnabled = ExchangeTimes() < _exchangeData.m_TopLimit;
    }

    private int ExchangeTimes()
    {
        List<CCActivityExchangeDataItem> items = _module.Model.ExchangeDataItems;
        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].Id == _exchangeData.m_Id)
            {
                return items[i].ExhangeTimes;
            }
        }
        // No record for this row means it has not been exchanged yet.
        return 0;
    }

    /// <summary>
    /// 缺的字母和各缺几个
    /// </summary>
    private List<CCItem> LackLetters()
    {
        // Cost items with the same letter id are summed first. For example, two cost items for one
        // letter with Num 1 each need 2; owning 1 gives a lack entry with Num 1.
        Dictionary<int, int> need = new Dictionary<int, int>();
        for (int i = 0; i < _exchangeData.CostItems.Length; i++)
        {
            int num;
            need.TryGetValue(_exchangeData.CostItems[i].Id, out num);
            need[_exchangeData.CostItems[i].Id] = num + _exchangeData.CostItems[i].Num;
        }
        List<CCItem> lack = new List<CCItem>();
        foreach (KeyValuePair<int, int> kvp in need)
        {
            int owned;
            _ownedLetterNumForUpdate.TryGetValue(kvp.Key, out owned);
            if (owned < kvp.Value)
            {
                lack.Add(CCItem.CreateBuilder().SetType(Var.FESTIVAL_ITEM_TYPE_ALPHABET).SetId(kvp.Key).SetNum(kvp.Value - owned).Build());
            }
        }
        return lack;
    }

    public void OnExchange()
    {
        // Shows a toast and stops when the event is missing or over.
        if (_module.CheckFestivalStatus(true) <= 0)
        {
            return;
        }
        AudioManager.PlaySound_Btn();
        List<CCItem> lack = LackLetters();
        if (lack.Count > 0)
        {
            // Missing letters stop the request; the dialog gets each missing letter with its
            // shortfall.
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetMissingLetterDlgCtr.ShowIn(0.4f, lack.ToArray());
            return;
        }
        NetMgr.Instance().HandleActivityExchangeRequest(_exchangeData.m_ActivityId, _exchangeData.m_Id);
        UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, false);
    }

    /// <summary>
    /// 兑换的回复：换到的第一个物品显示在等待的对话框里
    /// </summary>
    public void OnResponseGetReward(CCHandleActivityExchangeResponse res)
    {
        if (res.ItemsCount > 0)
        {
            // Only the first received item is shown.
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(res.ItemsList[0]);
        }
    }
}
