/*
 * Runs the sell-letter dialog. ShowIn pushes it on the menu panel stack, plays a fade-and-scale-in
 * tween and calls Init with the chosen letter. Init hooks the letter item's count changes to
 * CalcCoin, so the coin label follows the selected amount, which is capped by the owned count.
 * OnExchange sends a deal request for the matching price entry and shows NetWaiting.
 * ResponseBuyLetter later hides NetWaiting, closes the dialog and shows the rewards.
 */
using System.Collections;
using System.Collections.Generic;
using PeldeRia.ConfigData;
using DG.Tweening;

using com.zenradex.proto;
using PeldeRia.VALVIVIO.Framework;
using SGF;
using UnityEngine;

public class FestivalSellLetterDlgCtr : DoTweenAnimationPanel
{
    public GameObject content;

    public LetterChangeableItem letterItem;

    public UILabel coinLabel;

    CCItem _data;

    FestivalModule _module;

    /// <summary>
    /// Back closes the dialog with a half-second tween and returns true to mark the press as
    /// handled.
    /// </summary>
    public override bool IOnBackHide()
    {
        HideOut(0.5f);
        return true;
    }

    public void ShowIn(float duration, CCItem data)
    {
        GameMgr.Instance().M_MenuSceneCtr.AddPanel(this);

        // Sequences are built once with SetAutoKill(false), so later shows only Restart them, and
        // the fade length given on the first show applies to every later show.
        if (null == m_ShowInSequence)
        {
            m_ShowInSequence = DOTween.Sequence();
            // The fade runs together with a scale-up to 1.1, then the content settles back to 1.0
            // over 0.2 seconds.
            m_ShowInSequence
                .Append(FadeIn(duration))
                .Join(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(1.0f, 0.2f))
                .SetAutoKill(false)
                .OnComplete(ShowOver);
        }
        else
        {
            m_ShowInSequence.Restart();
        }

        Util3D.SetItemVisible(this, true);
        // m_IsVisible decides whether ResponseBuyLetter closes the dialog and shows rewards.
        m_IsVisible = true;

        Init(data);
    }

    public override void HideOut(float duration)
    {
        // The flag is cleared before the tween plays, so a response arriving during the hide is
        // treated as closed.
        m_IsVisible = false;

        if (null == m_HideOutSequence)
        {
            m_HideOutSequence = DOTween.Sequence();
            // The content scales to 1.1, then shrinks to 0.4 over 0.5 seconds while it fades.
            m_HideOutSequence
                .Append(content.transform.DOScale(1.1f, 0.2f))
                .Append(content.transform.DOScale(0.4f, 0.5f))
                .Join(FadeOut(duration))
                .SetAutoKill(false)
                .OnComplete(HideOver);
        }
        else
        {
            m_HideOutSequence.Restart();
        }
    }

    /// <summary>
    /// Closing leaves the panel stack (the dialog was added to it in ShowIn).
    /// </summary>
    public override void OnClose()
    {
        GameMgr.Instance().M_CurSceneCtr.OnBack();
    }

    void Init(CCItem data)
    {
        _data = data;

        _module = ServiceModule<ModuleManager>.Instance.
                    GetModule(ModuleDef.FestivalModule) as FestivalModule;

        // Every count change made on the letter item recomputes the coin label.
        letterItem.OnChangeNum = CalcCoin;
        // The last argument is the owned count from LetterItemsDict, which serves as the maximum.
        // Both dictionaries must contain data.Id.
        letterItem.Init(data,
            _module.Model.LetterIdDict[data.Id],
            null,
            true,
            _module.Model.LetterItemsDict[data.Id].Num);

        CalcCoin();
    }

    void CalcCoin()
    {
        this.LogError("CalcCoin");
        // A zero count shows 0 without a price lookup.
        if (letterItem.Num <= 0)
        {
            coinLabel.text = (0).ToString();
            return;
        }

        int activityId = _module.FestivalId;
        // With no price entry for this letter and festival, the label shows 0.
        var data = ActivityGoodsPriceData.GetDataByCostItem(
            letterItem.Data.Type,
            letterItem.Data.Id,
            activityId);
        if (null != data)
        {
            // Coins equal the per-letter GoodsItem.Num times the selected count, cast to int. For
            // example, 5 per letter and 3 letters gives 15.
            coinLabel.text = ((int) (data.GoodsItem.Num*letterItem.Num)).ToString();
        }
        else
        {
            coinLabel.text = (0).ToString();
        }
    }

    public void OnMax()
    {
        letterItem.OneKeyMax();
    }

    public void OnExchange()
    {
        // A zero count sends nothing.
        if (letterItem.Num <= 0)
        {
            return;
        }

        int activityId = _module.FestivalId;
        var data = ActivityGoodsPriceData.GetDataByCostItem(
            letterItem.Data.Type,
            letterItem.Data.Id,
            activityId);
        if (null != data)
        {
            // One deal item carries the price entry id and the count. Without a price entry,
            // nothing is sent and NetWaiting stays hidden.
            var dealItem = new ActivityGoodsDealItem(data.m_Id, letterItem.Num);
            NetMgr.Instance().ActivityGoodsDealRequest(activityId, new[] {dealItem});
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Show();
        }
    }

    public void ResponseBuyLetter(IList<CCItemEx> rewards)
    {
        // A response that arrives after the dialog was closed only hides NetWaiting.
        if (!m_IsVisible)
        {
            UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
            return;
        }

        // OnClose pops the panel stack through OnBack before the rewards dialog opens.
        OnClose();
        UIMgr2D.Instance().dlgPanelCtr.NetWaiting.Hide();
        UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowIn("CONGRATULATIONS");
        UIMgr2D.Instance().dlgPanelCtr.UniverseDlgCtr.ShowRewards(
            RewardItem1.ConvertFrom(rewards),
            "CONGRATULATIONS",
            "You received the rewards");
    }
}
