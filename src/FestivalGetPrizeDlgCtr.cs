/*
 * Shows the current festival's word prizes as a grid of prize rows, plus one last row for selling
 * owned letters for coins, along with the coin count. ShowIn registers the panel, looks up the
 * festival module once and calls UpdateItems. The rows are built on the first UpdateItems call
 * that finds a festival id. After that, each call only re-inits them from the module's letter
 * counts and exchange records. _prizeItems and _prizeDatas are parallel lists, so entry i of one
 * always pairs with entry i of the other. The module forwards exchange replies through
 * OnGetActivityExchange, which refreshes first and then lets the matching row show its reward.
 */
using System.Collections.Generic;
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// 奖品对话框：这个节日的每个单词奖品一项（FestivalPrizeItem），最后一项是有的字母（点一个卖成代币）。
/// 列表项建一次，之后按数据刷新。
/// </summary>
public class FestivalGetPrizeDlgCtr : DoTweenAnimationPanel
{
    public UIGrid prizeGrid;
    public UILabel coinNumLabel;

    private FestivalModule _module;
    private List<FestivalPrizeItem> _prizeItems = new List<FestivalPrizeItem>();
    private List<ActivityExchangeData> _prizeDatas = new List<ActivityExchangeData>();
    private FestivalPrizeItemJustCoin _justCoinItem;

    public void ShowIn(float duration)
    {
        base.ShowIn(duration);
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);
        if (_module == null)
        {
            _module = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        }
        UpdateItems();
    }

    void InitItems()
    {
        ActivityExchangeData[] datas = ActivityExchangeData.datas;
        for (int i = 0; i < datas.Length; i++)
        {
            // Only non-stage exchange rows of the current festival become prize rows here; stage
            // rows are built by the festival page instead.
            if (datas[i].m_ActivityId != _module.FestivalId || datas[i].IsStage)
            {
                continue;
            }
            // The object name pads the exchange id to three digits; for example, id 7 gives
            // FestivalPrizeItem007.
            FestivalPrizeItem item = NewItem<FestivalPrizeItem>("FestivalPrizeItem" + datas[i].m_Id.ToString("D3"));
            DlgPanelCtr.Bind(item.exchangeBtn.transform, item.OnExchange);
            _prizeItems.Add(item);
            _prizeDatas.Add(datas[i]);
        }
        // This is created after the loop, so it is the last child of the grid. Its non-null value
        // also marks the rows as built.
        _justCoinItem = NewItem<FestivalPrizeItemJustCoin>("FestivalPrizeItemJustCoin");
        prizeGrid.Reposition();
    }

    T NewItem<T>(string name) where T : Component
    {
        // The prefab path comes from the component type's name, so each T needs a prefab of the
        // same name in that folder.
        GameObject obj = Instantiate(Resources.Load("VALVIVIO/_Festival/" + typeof(T).Name)) as GameObject;
        obj.name = name;
        obj.transform.parent = prizeGrid.transform;
        obj.transform.localScale = Vector3.one;
        return obj.GetComponent<T>();
    }

    /// <summary>
    /// 打开着时按有的字母和代币刷新；有了节日数据才建列表项
    /// </summary>
    public void UpdateItems()
    {
        if (!m_IsVisible)
        {
            return;
        }
        // A null coin row means the rows were never built. With no festival id yet (-1) there is
        // nothing to build, so the call stops and a later data reply tries again.
        if (_justCoinItem == null)
        {
            if (_module.FestivalId < 0)
            {
                return;
            }
            InitItems();
        }
        Dictionary<int, CCItem> letters = _module.Model.LetterItemsDict;
        for (int i = 0; i < _prizeItems.Count; i++)
        {
            _prizeItems[i].Init(_prizeDatas[i], letters, this);
        }
        _justCoinItem.Init(ActivityGoodsPriceData.GetDataByCostItem((int)GoodsType.EnFestivalTask, Var.ALPHABET_C, _module.FestivalId), letters, this);
        coinNumLabel.text = _module.Model.CoinNum.ToString();
    }

    public void OnGetActivityExchange(CCHandleActivityExchangeResponse res)
    {
        if (!m_IsVisible)
        {
            return;
        }
        UpdateItems();
        for (int i = 0; i < _prizeItems.Count; i++)
        {
            if (_prizeItems[i].Id == res.ExchangeDataItem.Id)
            {
                _prizeItems[i].OnResponseGetReward(res);
            }
        }
    }

    public override void OnClose()
    {
        AudioManager.PlaySound_Btn();
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }
}
