/*
 * Runs one exchange reward row of the festival. Init stores the exchange definition, looks up the
 * module once, fills in missing atlases and draws the fixed parts. SetProgressData works out a
 * reward status from the server item and the module's coin count, and UpdateUi draws that status.
 * A click while claimable sends an exchange request. OnResponseGetReward refreshes the row from
 * the reply and, for stage rewards, logs the purchase SKUs and the dollar band of their total.
 * Subclasses override how status is worked out and drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.zenradex.proto;
using PeldeRia.GameItem;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

public class MidsummerTaskItem : MonoBehaviour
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

    [SerializeField]
    protected UISprite coinSprite;
    [SerializeField]
    protected UILabel priceLabel;

    /// <summary>
    /// Prefix for the exception message thrown by UpdateBasicUi.
    /// </summary>
    protected readonly string LOG_TAG = "MidsummerTaskItem";
    protected readonly string RewardCanClaimBgName = "HS_Blue_Frame_BG_Light";
    protected readonly string RewardCannotClaimBgName = "HS_Green_Frame_BG";

    /// <summary>
    /// _data is the fixed exchange definition. _progressData is the player's server record for it
    /// and stays null until SetProgressData gets a non-null item.
    /// </summary>
    protected ActivityExchangeData _data;
    protected CCActivityExchangeDataItem _progressData;
    protected MidsummerModule _ctrl;
    /// <summary>
    /// Starts as None, the enum default, until SetProgressData runs. It decides the sprites, the
    /// price alpha and whether a click sends a request.
    /// </summary>
    protected GetRewardStatus _getRewardStatus;

    /// <summary>
    /// Returns -1 until Init has supplied data.
    /// </summary>
    public int Id
    {
        get
        {
            if (_data != null)
            {
                return _data.m_Id;
            }
            return -1;
        }
    }

    public bool CanGetReward
    {
        get { return _getRewardStatus == GetRewardStatus.CanGet; }
    }

    public virtual void Init(ActivityExchangeData data)
    {
        // The module is looked up only once per component, so calling Init again reuses it.
        if (_ctrl == null)
        {
            _ctrl = ServiceModule<ModuleManager>.Instance.GetModule(ModuleDef.MidsummerModule) as MidsummerModule;
        }
        _data = data;
        // Passing true also searches inactive children, so hidden sprites get the festival atlas
        // too.
        UISprite[] sl = gameObject.GetComponentsInChildren<UISprite>(true);
        for (int i = 0; i < sl.Length; i++)
        {
            if (sl[i].atlas == null)
            {
                sl[i].atlas = UIMgr2D.Instance().FestivalAtlas;
            }
        }
        // Progress data is usually still null here, so only the fixed parts are drawn. Call
        // SetProgressData then UpdateUi for the status.
        UpdateUi();
    }

    protected virtual void UpdateBasicUi()
    {
        if (priceLabel)
        {
            // Needs at least one cost item. Only the first item's amount is shown.
            priceLabel.text = _data.CostItems[0].Num.ToString();
        }

        // Exactly one reward item is supported. Anything else aborts the draw with an exception.
        if (_data.ExchangeItems.Length != 1)
        {
            throw new UnityException(LOG_TAG + ", UpdateUI(): ExchangeItems' count must be 1.");
        }
        ExchangeItem exchangeItem = _data.ExchangeItems[0];
        UpdateRewardSprite(rewardTypeSprite, exchangeItem);

        // For a table the player already owns, the row shows the table's m_insteadMax instead of
        // the item count.
        if (exchangeItem.Type == (int)ItemType.TABLE && GameData.Instance().assetData.IsOwnTable(exchangeItem.Id))
        {
            TableData tableData = TableData.GetTableDataById(exchangeItem.Id);
            rewardNumLabel.text = tableData.m_insteadMax.ToString();
        }
        else
        {
            rewardNumLabel.text = exchangeItem.Num.ToString();
            // A reward of exactly one item shows no number.
            if (exchangeItem.Num == 1)
            {
                rewardNumLabel.enabled = false;
            }
        }
    }

    public virtual void UpdateUi()
    {
        UpdateBasicUi();
        // Without progress data, the status visuals keep whatever they last showed.
        if (_progressData == null)
        {
            return;
        }
        switch (_getRewardStatus)
        {
            case GetRewardStatus.Got:
                rewardGotSprite.enabled = true;
                rewardBgSprite.spriteName = RewardCannotClaimBgName;
                rewardClaimSprite.enabled = false;
                break;
            case GetRewardStatus.CanGet:
                rewardGotSprite.enabled = false;
                rewardBgSprite.spriteName = RewardCanClaimBgName;
                rewardClaimSprite.enabled = true;
                break;
            case GetRewardStatus.CannotGet:
                rewardGotSprite.enabled = false;
                rewardBgSprite.spriteName = RewardCannotClaimBgName;
                rewardClaimSprite.enabled = false;
                break;
            case GetRewardStatus.None:
                rewardGotSprite.enabled = false;
                rewardBgSprite.spriteName = RewardCannotClaimBgName;
                rewardClaimSprite.enabled = false;
                break;

        }
        rewardBgLightSprite.gameObject.active = _getRewardStatus == GetRewardStatus.CanGet;

        // MakePixelPerfect resizes the sprite to the newly chosen frame. The claimable frame is
        // then raised by 5.34 units.
        rewardBgSprite.MakePixelPerfect();
        if (_getRewardStatus == GetRewardStatus.CanGet)
        {
            rewardBgSprite.transform.localPosition = new Vector3(0, 5.34f, 0);
        }
        else
        {
            rewardBgSprite.transform.localPosition = new Vector3(0, 0, 0);
        }

        // None and CannotGet show the price and coin at half alpha, and the claimable and claimed
        // states at full alpha.
        if (_getRewardStatus == GetRewardStatus.CannotGet || _getRewardStatus == GetRewardStatus.None)
        {
            priceLabel.color = new Color(priceLabel.color.r, priceLabel.color.g, priceLabel.color.b, 0.5f);
            coinSprite.color = new Color(coinSprite.color.r, coinSprite.color.g, coinSprite.color.b, 0.5f);
        }
        else
        {
            priceLabel.color = new Color(priceLabel.color.r, priceLabel.color.g, priceLabel.color.b, 1f);
            coinSprite.color = new Color(coinSprite.color.r, coinSprite.color.g, coinSprite.color.b, 1f);
        }
    }

    /// <summary>
    /// Status rule: any past exchange means Got. Otherwise the row is CanGet when the coins cover
    /// the first cost, so 120 coins against a cost of 100 is CanGet and 90 is CannotGet. The coin
    /// count is read only at call time, so a later coin change needs another call.
    /// </summary>
    public virtual void SetProgressData(CCActivityExchangeDataItem progressData)
    {
        if (progressData == null)
        {
            return;
        }
        // A null item returns above and keeps the earlier status.
        _progressData = progressData;
        _getRewardStatus = GetRewardStatus.None;
        if (_progressData.ExhangeTimes > 0)
        {
            _getRewardStatus = GetRewardStatus.Got;
        }
        else if (_ctrl.Model.CoinNum >= _data.CostItems[0].Num)
        {
            _getRewardStatus = GetRewardStatus.CanGet;
        }
        else
        {
            _getRewardStatus = GetRewardStatus.CannotGet;
        }
    }

    protected virtual void UpdateRewardSprite(UISprite sprite, ExchangeItem item)
    {
        // A prop id above 10000 uses the festival's own reward icon. A table uses its replacement
        // type when the midsummer table setting flag is on.
        if (item.Type == (int)ItemType.PROP && item.Id > 10000)
        {
            sprite.spriteName = "HS_Reward_F_ICON";
            sprite.atlas = UIMgr2D.Instance().FestivalAtlas;
        }
        else if (item.Type == (int)ItemType.TABLE)
        {
            TableData tableData = TableData.GetTableDataById(item.Id);
            if (GameData.Instance().settingData.hasTable4Before_Midsummer)
            {
                SpriteName.UpdateUISpriteName_B((int) tableData.m_insteadType, tableData.m_id, sprite);
            }
            else
            {
                SpriteName.UpdateUISpriteName_B(item.Type, item.Id, sprite);
            }
        }
        else
        {
            SpriteName.UpdateUISpriteName_B(item.Type, item.Id, sprite);
        }

        // Scaling always targets the rewardTypeSprite field, not the sprite argument. The only
        // caller shown passes that same field.
        if ((int) ItemType.FUNCTION == item.Type)
        {
            UiUtil.ScaleSprite(rewardTypeSprite, 80);
        }
        else if ((int) ItemType.COIN == item.Type)
        {
            UiUtil.ScaleSprite(rewardTypeSprite, 100);
        }
        else
        {
            UiUtil.ScaleSprite(rewardTypeSprite, 150);
        }
    }

    protected virtual void OnClick()
    {
        // Clicks do nothing unless the reward is claimable. A claimable click sends the activity
        // and exchange ids and opens an operation-response dialog.
        if (_getRewardStatus == GetRewardStatus.CanGet)
        {
            AudioManager.PlaySound_Btn();
            NetMgr.Instance().HandleActivityExchangeRequest(_data.m_ActivityId, _data.m_Id);
            UIMgr2D.Instance().dlgPanelCtr.ShowOperationgResponseDlg(3, false);
        }
    }

    public virtual void OnResponseGetReward(CCHandleActivityExchangeResponse res)
    {
        this.LogError("OnResponseGetReward");
        // The reply's exchange item replaces the row's progress, normally turning it into Got.
        SetProgressData(res.ExchangeDataItem);
        UpdateUi();

        // Requires the reply to hold at least one item. Only the first one is passed to the
        // dialog.
        UIMgr2D.Instance().dlgPanelCtr.operationResponseDlgCtr.OnResponse_GetReward(res.ItemsList[0]);
        Flurry.LogTaskFinish(_data.m_Id);

        if (_data.IsStage)
        {
            this.LogError("IsStage");
            // For stage rewards, each configured purchase pack is turned into a SKU and logged.
            // The summed dollar value is logged as a band of width 10. A missing or empty list
            // skips all of this.
            List<int> packIds = GameData.Instance().settingData.MidsummerPurchaseList;
            if (packIds == null || packIds.Count == 0)
            {
                return;
            }
            List<string> skus = new List<string>(packIds.Count);
            for (int i = 0; i < packIds.Count; i++)
            {
                skus.Add(Platform.GetSku(packIds[i]));
            }
            float dollar = 0;

            for (int i = 0; i < skus.Count; i++)
            {
                string sku = skus[i];
                Flurry.LogStageSku(_data.m_StageLevel, sku);

                dollar += GetDollar(sku);
            }

            int floor, ceil;
            GetDollarFloorAndCeil(dollar, out floor, out ceil);

            Flurry.LogStageDollar(_data.m_StageLevel, floor, ceil);
        }
        
    }

    /// <summary>
    /// Reads the second-to-last underscore-separated segment as cents. For example, "a_b_499_c"
    /// gives 4.99. SKUs with fewer than three segments give 0. Convert.ToInt32 throws a
    /// FormatException when that segment is not a number.
    /// </summary>
    private float GetDollar(string sku)
    {
        string[] ss = sku.Split(new char[] { '_' });
        if (ss.Length < 3)
        {
            return 0f;
        }

        string last = ss[ss.Length - 2];
        int latsInt = System.Convert.ToInt32(last);
        return latsInt/100f;
    }

    /// <summary>
    /// Finds the band of width 10 that holds the truncated total. For example, 23.5 becomes 23, and
    /// 23/30 is the first quotient of 0, so the band is floor 20 and ceil 30. A total of 0 gives 0
    /// and 10. A total of 9990 or more never yields a zero quotient, so both values become 10000.
    /// </summary>
    private void GetDollarFloorAndCeil(float dollar, out int floor, out int ceil)
    {
        floor = -1;
        ceil = -1;

        int intDollar = (int)(dollar);
        for (int i = 10; i < 10000; i+=10)
        {
            if (intDollar / i == 0)
            {
                floor = i - 10;
                ceil = i;
                break;
            }
        }

        if (floor == -1 || ceil == -1)
        {
            floor = 10000;
            ceil = 10000;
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
