/*
 * Holds the festival letter event's client state and applies server replies to it. Create builds
 * both models, fills the letter-id map from Var.CUR_LETTES by index and hooks RequestData to
 * login, so it has to run before login succeeds. The content reply sets the festival id and
 * replaces coins, letters, progress and exchange records. Exchange, goods-deal and hamper replies
 * then adjust those counts through AddItem. After a change, the module pushes updates to the
 * festival page, the prize dialog or the hamper view.
 */
using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

/// <summary>
/// 节日（集字母）活动模块：登录后向服务器要节日活动的数据，活动有字母价格（ActivityGoodsPriceConfig）时
/// 收进 FestivalModel；Show 打开节日页面，OnClickHamperBtn 开节日的美人鱼箱子（HamperModel）。
/// 服务器的回复更新数据后交给打开着的界面。
/// </summary>
public class FestivalModule : BusinessModule
{
    private FestivalModel _model;
    private HamperModel _hamperModel;
    /// <summary>
    /// Stays -1 until OnResponse_ActivityContent accepts a festival; CheckFestivalStatus and the
    /// views treat a negative id as no data.
    /// </summary>
    private int _festivalId = -1;
    private GameObject _letterItemPrefab;

    /// <summary>
    /// 服务器给的活动 id；还没有集字母的节日时为 -1
    /// </summary>
    public int FestivalId
    {
        get { return _festivalId; }
    }

    public FestivalModel Model
    {
        get { return _model; }
    }

    public HamperModel HamperModel
    {
        get { return _hamperModel; }
    }

    public override void Create(object args = null)
    {
        base.Create(args);

        _model = new FestivalModel();
        _hamperModel = new HamperModel();
        for (int i = 0; i < Var.CUR_LETTES.Length; i++)
        {
            // Letter ids are array indices, so id 0 maps to the first entry of Var.CUR_LETTES.
            _model.LetterIdDict[i] = Var.CUR_LETTES[i];
        }
        GlobalEvent.onLoginSuccess += RequestData;
    }

    private void RequestData()
    {
        NetMgr.Instance().HandleActivityContentRequest((int)eActivityContentOpeType.eActivityGet, (int)eActivityType.eActivityFestival, null, null);
    }

    /// <summary>
    /// 1：活动进行中；0：还没有活动数据；-1：活动结束了。showTip 时不在进行中要提示
    /// </summary>
    public int CheckFestivalStatus(bool showTip)
    {
        // A missing id is checked first, so without data the status is 0 and the end time is not
        // read.
        int status = 1;
        if (_festivalId < 0)
        {
            status = 0;
        }
        else if (_model.EndTime <= TimeUtil.CurrentTimeMills_Server())
        {
            status = -1;
        }
        if (status <= 0 && showTip)
        {
            Platform.ToastShort(status == 0 ? "The event is not available now." : "The event is over.");
        }
        return status;
    }

    public LetterItem GenLetterItem()
    {
        // The prefab is loaded once and cached. Each call instantiates a new copy, which the
        // caller parents and keeps.
        if (!_letterItemPrefab)
        {
            _letterItemPrefab = Resources.Load("VALVIVIO/_Festival/LetterItem") as GameObject;
        }
        return (Object.Instantiate(_letterItemPrefab) as GameObject).GetComponent<LetterItem>();
    }

    protected override void Show(object arg)
    {
        base.Show(arg);
        UIMgr2D.Instance().FestivalView.ShowIn();
    }

    /// <summary>
    /// 节日美人鱼按钮：开一个箱子，回复到了再显示翻牌界面
    /// </summary>
    public void OnClickHamperBtn()
    {
        // Shows a toast and stops when the event is missing or over.
        if (CheckFestivalStatus(true) <= 0)
        {
            return;
        }
        AudioManager.PlaySound_Btn();
        // Nothing is shown here; OnResponseGetHamper opens the hamper view when the reply has the
        // open-box type.
        NetMgr.Instance().GetHamperRequest(Var.GET_HAMPER_TYPE_OPEN_BOX, _festivalId);
    }

    /// <summary>
    /// 节日活动的数据（API_HANDLE_ACTIVITY_CONTENT_RESPONSE）：没有字母价格的活动不是这个节日
    /// </summary>
    public void OnResponse_ActivityContent(CCHandleActivityContentResponse res)
    {
        // Replies for other activity types are ignored without touching the model, and so are
        // festival activities with no alphabet row in the goods price table.
        if (res.ActivityType != (int)eActivityType.eActivityFestival || !HasLetters(res.ActivityId))
        {
            return;
        }

        _festivalId = res.ActivityId;
        _model.EndTime = res.EndTime;
        // Each list is cleared before it is refilled, so the reply replaces the previous state
        // instead of merging with it.
        _model.ContentDataItems.Clear();
        _model.ContentDataItems.AddRange(res.ContentDataItemsList);
        _model.ExchangeDataItems.Clear();
        _model.ExchangeDataItems.AddRange(res.ExchangeDataItemsList);
        _model.LetterItemsDict.Clear();
        for (int i = 0; i < res.ItemsCount; i++)
        {
            // Entries are keyed by item id; if the reply repeats an id, the last entry is kept.
            _model.LetterItemsDict[res.GetItems(i).Id] = res.GetItems(i);
        }
        _model.CoinNum = res.CoinNum;

        this.Log("OnResponse_ActivityContent() festival {0}, coins {1}, letters {2}", _festivalId, _model.CoinNum, _model.LetterItemsDict.Count);
        UpdateViews();
    }

    private static bool HasLetters(int activityId)
    {
        ActivityGoodsPriceData[] datas = ActivityGoodsPriceData.datas;
        for (int i = 0; i < datas.Length; i++)
        {
            // Linear scan of the price table; the first alphabet goods row for this activity is
            // enough to return true.
            if (datas[i].m_ActivityId == activityId && datas[i].GoodsItem.Type == Var.FESTIVAL_ITEM_TYPE_ALPHABET)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 兑换的回复（API_HANDLE_ACTIVITY_EXCHANGE_RESPONSE）：更新这一项的兑换次数；换到了就扣掉消耗（字母或代币）
    /// </summary>
    public void OnResponse_ActivityExchange(CCHandleActivityExchangeResponse res)
    {
        ActivityExchangeData data = ActivityExchangeData.GetDataById(res.ExchangeDataItem.Id);
        // Replies for unknown exchange rows or for another festival are dropped before any state
        // changes.
        if (data == null || data.m_ActivityId != _festivalId)
        {
            return;
        }

        for (int i = 0; i < _model.ExchangeDataItems.Count; i++)
        {
            if (_model.ExchangeDataItems[i].Id == res.ExchangeDataItem.Id)
            {
                // The server's record replaces the local one, so its exchange count now matches
                // the server.
                _model.ExchangeDataItems[i] = res.ExchangeDataItem;
            }
        }
        // Costs are taken only when the reply carries items. The costs subtracted come from the
        // local exchange table, while the gains come from the reply. For example, a word costing
        // two letters lowers each of those letters by its Num and adds the received items.
        if (res.ItemsCount > 0)
        {
            for (int i = 0; i < data.CostItems.Length; i++)
            {
                AddItem(data.CostItems[i].Type, data.CostItems[i].Id, -data.CostItems[i].Num);
            }
            for (int i = 0; i < res.ItemsCount; i++)
            {
                AddItem(res.GetItems(i).Type, res.GetItems(i).Id, res.GetItems(i).Num);
            }
        }

        // The views are only told when UIMgr2D exists; each view skips the update itself while
        // hidden.
        if (UIMgr2D.Instance())
        {
            UIMgr2D.Instance().FestivalView.OnGetActivityExchange(res);
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetPrizeDlgCtr.OnGetActivityExchange(res);
        }
    }

    /// <summary>
    /// 买卖字母的回复（API_ACTIVITY_GOODS_DEAL_RESPONSE）：扣掉付出的，加上得到的，交给打开着的买字母或卖字母对话框
    /// </summary>
    public void OnResponse_ActivityGoodsDeal(CCActivityGoodsDealResponse res)
    {
        // Paid items arrive as cost items and are subtracted; received items are added.
        for (int i = 0; i < res.CostItemsCount; i++)
        {
            AddItem(res.GetCostItems(i).Type, res.GetCostItems(i).Id, -res.GetCostItems(i).Num);
        }
        for (int i = 0; i < res.ItemsCount; i++)
        {
            AddItem(res.GetItems(i).Type, res.GetItems(i).Id, res.GetItems(i).Num);
        }

        DlgPanelCtr dlgPanelCtr = UIMgr2D.Instance().dlgPanelCtr;
        // On failure the waiting indicator is hidden and a toast is shown; the letter dialogs and
        // views are not refreshed.
        if (res.Result != Var.RESULT_OK)
        {
            dlgPanelCtr.NetWaiting.Hide();
            Platform.ToastShort("Failed. Please try again.");
            return;
        }
        dlgPanelCtr.FestivalGetLetterDlgCtr.ResponseBuyLetter(res.ItemsList);
        dlgPanelCtr.FestivalSellLetterDlgCtr.ResponseBuyLetter(res.ItemsList);
        UpdateViews();
    }

    /// <summary>
    /// 节日代币和字母记在数据里，其他物品不管
    /// </summary>
    private void AddItem(int type, int id, long num)
    {
        // The long count is cast to int before adding, so a negative num lowers the total.
        if (type == Var.FESTIVAL_ITEM_TYPE_COIN)
        {
            _model.CoinNum += (int)num;
        }
        else if (type == Var.FESTIVAL_ITEM_TYPE_ALPHABET)
        {
            CCItem old;
            // A letter not seen before starts from 0. The entry is rebuilt rather than edited, and
            // it stays in the map even at 0. For example, an old Num of 2 with num -1 gives a new
            // item with Num 1.
            _model.LetterItemsDict.TryGetValue(id, out old);
            _model.LetterItemsDict[id] = CCItem.CreateBuilder().SetType(type).SetId(id).SetNum((old == null ? 0 : old.Num) + (int)num).Build();
        }
    }

    private void UpdateViews()
    {
        if (UIMgr2D.Instance())
        {
            UIMgr2D.Instance().FestivalView.UpdateUi();
            UIMgr2D.Instance().dlgPanelCtr.FestivalGetPrizeDlgCtr.UpdateItems();
        }
    }

    /// <summary>
    /// 节日美人鱼的状态（回复带活动 id）：开箱子成功就显示翻牌界面；开不了是代金券不够
    /// </summary>
    public void OnResponseGetHamper(CCGetHamperResponse r)
    {
        // The hamper state is replaced from every reply, whatever its type.
        _hamperModel.HamperItems.Clear();
        _hamperModel.HamperItems.AddRange(r.ItemsList);
        _hamperModel.Step = r.Step;
        _hamperModel.OpenCost = r.OpenCost;
        _hamperModel.RefreshCost = r.RefreshCost;
        _hamperModel.HamperCoin = r.HamperCoin;
        _hamperModel.OpenHamperBoxCost = r.HamperBoxCost;

        FestivalHamperView view = UIMgr2D.Instance().FestivalHamperView;
        // An open-box reply opens the view. Any other reply updates the view if it is already
        // active; otherwise it is shown as a voucher shortage.
        if (r.Type == Var.GET_HAMPER_TYPE_OPEN_BOX)
        {
            view.ShowIn();
        }
        else if (view.gameObject.activeSelf)
        {
            view.OnResponseGetHamper(r);
        }
        else
        {
            Platform.ToastShort("Your voucher is not enough.");
        }
    }

    /// <summary>
    /// 翻开一张：Step 指向它，得到的字母或代币记下；重新发牌：新的牌，还没有翻开的
    /// </summary>
    public void OnResponseHandleHamper(CCHandleHamperResponse r)
    {
        if (r.Type == Var.HANDLE_HAMPER_TYPE_OPEN)
        {
            // A refresh sets Step to -1, so the first open after it makes Step 0.
            _hamperModel.Step++;
            // The card's prize goes through AddItem, so only coin and letter prizes change the
            // model.
            AddItem(r.Item.Item.Type, r.Item.Item.Id, r.Item.Item.Num);
        }
        else if (r.Type == Var.HANDLE_HAMPER_TYPE_REFRESH)
        {
            _hamperModel.HamperItems.Clear();
            _hamperModel.HamperItems.AddRange(r.ItemsList);
            _hamperModel.Step = -1;
        }

        UIMgr2D.Instance().FestivalHamperView.OnResponseHandleHamper(r);
    }
}
