/*
 * Base class for one reward row on the festival page. It shows the first exchange item's icon and
 * count, and when the row's status is CanGet, a click sends the exchange request. Subclasses
 * implement SetProgressData to turn the server's exchange record into _getRewardStatus, and they
 * may override the UI methods. The exchange reply comes back through OnResponseGetReward, which
 * applies the progress and redraws before showing the reward.
 */
using com.zenradex.proto;
using PeldeRia.GameItem;
using PeldeRia.VALVIVIO.Framework;
using UnityEngine;

/// <summary>
/// 节日的奖励项（兑换表的一行）：显示奖励，能领时点击向服务器兑换。子类按进度定能不能领。
/// </summary>
public abstract class FestivalTaskItem : MonoBehaviour
{
    [SerializeField]
    protected UISprite rewardTypeSprite;
    [SerializeField]
    protected UISprite rewardBgSprite;
    [SerializeField]
    protected UISprite rewardBgLightSprite;
    [SerializeField]
    protected UILabel rewardNumLabel;
    [SerializeField]
    protected UISprite rewardGotSprite;
    [SerializeField]
    protected UISprite rewardClaimSprite;

    /// <summary>
    /// Sprite names for the claimable and unclaimable frames, built from the festival atlas prefix.
    /// </summary>
    protected readonly string RewardCanClaimBgName = Var.FEST_ATLAS_PRE + "Blue_Frame_BG_Light";
    protected readonly string RewardCannotClaimBgName = Var.FEST_ATLAS_PRE + "Green_Frame_BG";

    protected ActivityExchangeData _data;
    protected CCActivityExchangeDataItem _progressData;
    protected FestivalModule _festivalCtr;
    protected GetRewardStatus _getRewardStatus;

    public int Id
    {
        get { return _data != null ? _data.m_Id : -1; }
    }

    public bool CanGetReward
    {
        // True only for CanGet; Got, CannotGet and the default None all give false.
        get { return _getRewardStatus == GetRewardStatus.CanGet; }
    }

    public virtual void Init(ActivityExchangeData data)
    {
        if (_festivalCtr == null)
        {
            _festivalCtr = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.FestivalModule) as FestivalModule;
        }
        _data = data;
        UpdateUi();
    }

    /// <summary>
    /// 奖励的图标和数量（第一个兑换物品）
    /// </summary>
    protected virtual void UpdateBasicUi()
    {
        ExchangeItem exchangeItem = _data.ExchangeItems[0];
        SpriteName.UpdateUISpriteName_B(exchangeItem.Type, exchangeItem.Id, rewardTypeSprite);
        rewardNumLabel.text = exchangeItem.Num.ToString();
    }

    public virtual void UpdateUi()
    {
        UpdateBasicUi();
    }

    public abstract void SetProgressData(CCActivityExchangeDataItem progressData);

    /// <summary>
    /// 能领时才兑换，等回复时显示等待
    /// </summary>
    protected virtual void OnClick()
    {
        // Only subclasses set the status, in SetProgressData; until then it is None and clicks do
        // nothing.
        if (_getRewardStatus == GetRewardStatus.CanGet)
        {
            AudioManager.PlaySound_Btn();
            NetMgr.Instance().HandleActivityExchangeRequest(_data.m_ActivityId, _data.m_Id);
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, false);
        }
    }

    /// <summary>
    /// 兑换的回复：按新的兑换次数刷新，换到的第一个物品显示在等待的对话框里
    /// </summary>
    public virtual void OnResponseGetReward(CCHandleActivityExchangeResponse res)
    {
        // The reply's record is applied first so the redraw shows the new count.
        SetProgressData(res.ExchangeDataItem);
        UpdateUi();
        if (res.ItemsCount > 0)
        {
            UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(res.ItemsList[0]);
            // The analytics event is sent only when the reply carried items.
            Flurry.LogTaskFinish(_data.m_Id);
        }
    }

    protected enum GetRewardStatus
    {
        None,
        Got,
        CanGet,
        CannotGet
    }
}
