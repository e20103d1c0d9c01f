/*
 * Shows the festival page: the coin count, stage reward rows and get-coin rows, with buttons for
 * the prize and info dialogs. Init looks up the module and shows the hamper button only while the
 * event is running, without a toast. Rows are built once, on the first UpdateUi call that finds a
 * festival id. They come from that festival's stage rows in the exchange table and its rows in the
 * content table. Each later UpdateUi call pairs every row with the model record of the same id and
 * redraws it. Exchange replies go first to the matching stage row, then the whole page is redrawn
 * from the model.
 */
using System.Collections.Generic;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// 节日活动的页面（节日模块打开）；拿金币的列表项记着它。
/// 显示节日代币、阶段奖励（集齐单词后领）和拿代币的方式，按钮打开奖品对话框、节日美人鱼和说明。
/// 列表项在有了节日数据后建一次。
/// </summary>
public class FestivalView : Page
{
    public UILabel coinNumLabel;
    public UIGrid taskGrid;
    public UIGrid getCoinGrid;
    public UIFestivalHamperBtn hamperBtn;

    private FestivalModule _ctrl;
    private List<FestivalStageTaskItem> taskItems = new List<FestivalStageTaskItem>();
    private List<FestivalGetCoinLimitItem> getCoinItems = new List<FestivalGetCoinLimitItem>();

    protected override void Init()
    {
        base.Init();
        if (_ctrl == null)
        {
            _ctrl = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        }
        hamperBtn.Show(_ctrl.CheckFestivalStatus(false) > 0);
    }

    public override void ShowIn(float duration = 0.4f, object arg = null)
    {
        base.ShowIn(duration, arg);
        UpdateUi();
    }

    /// <summary>
    /// 阶段奖励：这个节日兑换表里的阶段行；拿代币：这个节日的内容表行
    /// </summary>
    void InitItems()
    {
        ActivityExchangeData[] exchanges = ActivityExchangeData.datas;
        for (int i = 0; i < exchanges.Length; i++)
        {
            // Non-stage rows are prize words, which the prize dialog shows instead.
            if (exchanges[i].m_ActivityId != _ctrl.FestivalId || !exchanges[i].IsStage)
            {
                continue;
            }
            FestivalStageTaskItem taskItem = NewItem<FestivalStageTaskItem>("FestivalStageTaskItem", taskGrid, exchanges[i].m_Id);
            taskItem.Init(exchanges[i]);
            taskItems.Add(taskItem);
        }

        ActivityContentData[] contents = ActivityContentData.datas;
        for (int i = 0; i < contents.Length; i++)
        {
            if (contents[i].m_ActivityId != _ctrl.FestivalId)
            {
                continue;
            }
            FestivalGetCoinLimitItem getCoinItem = NewItem<FestivalGetCoinLimitItem>("FestivalGetCoinLimitItem", getCoinGrid, contents[i].m_Id);
            getCoinItem.Init(contents[i], this);
            getCoinItems.Add(getCoinItem);
        }

        taskGrid.Reposition();
        getCoinGrid.Reposition();
        _inited = true;
    }

    static T NewItem<T>(string prefabName, UIGrid grid, int id) where T : Component
    {
        GameObject prefab = Resources.Load("VALVIVIO/_Festival/" + prefabName) as GameObject;
        GameObject obj = Instantiate(prefab) as GameObject;
        // The id is padded to three digits; for example, id 12 gives FestivalStageTaskItem012.
        obj.name = prefabName + id.ToString("D3");
        obj.transform.parent = grid.transform;
        obj.transform.localScale = Vector3.one;
        return obj.GetComponent<T>();
    }

    /// <summary>
    /// 打开着时按数据刷新
    /// </summary>
    public void UpdateUi()
    {
        if (!m_IsVisible)
        {
            return;
        }
        // Without a festival id no rows exist yet, so only the coin label changes.
        if (!_inited && _ctrl.FestivalId >= 0)
        {
            InitItems();
        }

        FestivalModel model = _ctrl.Model;
        coinNumLabel.text = model.CoinNum.ToString();
        for (int i = 0; i < taskItems.Count; i++)
        {
            for (int j = 0; j < model.ExchangeDataItems.Count; j++)
            {
                // A row with no matching record keeps its previous progress but is still redrawn.
                if (model.ExchangeDataItems[j].Id == taskItems[i].Id)
                {
                    taskItems[i].SetProgressData(model.ExchangeDataItems[j]);
                }
            }
            taskItems[i].UpdateUi();
        }
        for (int i = 0; i < getCoinItems.Count; i++)
        {
            for (int j = 0; j < model.ContentDataItems.Count; j++)
            {
                if (model.ContentDataItems[j].Id == getCoinItems[i].Id)
                {
                    getCoinItems[i].SetProgressData(model.ContentDataItems[j]);
                }
            }
            getCoinItems[i].UpdateUi();
        }
    }

    /// <summary>
    /// 兑换的回复：领了的阶段奖励显示奖励，其他的跟着刷新
    /// </summary>
    public void OnGetActivityExchange(com.zenradex.proto.CCHandleActivityExchangeResponse res)
    {
        if (!m_IsVisible)
        {
            return;
        }
        // The matching stage row updates itself from the reply before the full redraw.
        for (int i = 0; i < taskItems.Count; i++)
        {
            if (taskItems[i].Id == res.ExchangeDataItem.Id)
            {
                taskItems[i].OnResponseGetReward(res);
            }
        }
        UpdateUi();
    }

    public void OnPrize()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.FestivalGetPrizeDlgCtr.ShowIn(0.4f);
    }

    public void OnInfo()
    {
        AudioManager.PlaySound_Btn();
        UIMgr2D.Instance().dlgPanelCtr.DDFestivalInfoDlgCtr.ShowIn(0.5f);
    }
}
